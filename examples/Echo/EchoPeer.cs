/*
 * Empty peer marker that Program passes with each operation request.
 */
using Obravel.Protocol.CustomOperations;

namespace Echo
{
  public class EchoPeer : IPeer { }
}
