/*
 * Empty marker interface with no members.
 */
namespace Obravel.Protocol.RequestAndResponse
{
  public interface IEventData { }
}
