/*
 * Byte-backed enum of four HTTP verbs, numbered from zero in declaration order.
 */
namespace Obravel.Protocol.Http.Enums
{
  public enum HttpMethodType : byte
  {
    Get,
    Post,
    Put,
    Delete,
  }
}
