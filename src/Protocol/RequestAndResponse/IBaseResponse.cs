/*
 * Marker for handler results that BaseOperation stores as response parameters.
 */
namespace Obravel.Protocol.RequestAndResponse
{
  public interface IBaseResponse : IBaseDTO { }
}
