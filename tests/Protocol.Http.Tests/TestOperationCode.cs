/*
 * Single test code, CountWord, whose byte value 3 the tests check.
 */
namespace Obravel.Protocol.Http.Tests
{
  public enum TestOperationCode : byte
  {
    CountWord = 3,
  }
}
