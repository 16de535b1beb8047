/*
 * Empty marker interface that IBaseResponse extends.
 */
namespace Obravel.Protocol.RequestAndResponse
{
  public interface IBaseDTO { }
}
