/*
 * Single Echo code, stored as a byte and reported as the operation's code.
 */
namespace Echo
{
  public enum EchoOperationCode : byte
  {
    Echo = 1,
  }
}
