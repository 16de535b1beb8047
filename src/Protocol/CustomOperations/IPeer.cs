/*
 * Empty marker interface for the peer passed with each operation request.
 */
namespace Obravel.Protocol.CustomOperations
{
  public interface IPeer { }
}
