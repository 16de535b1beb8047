/*
 * Defines two numeric error codes, one for request headers and one for request models.
 */
namespace Obravel.Protocol.Http.Enums
{
  public enum HttpErrorCode
  {
    InvalidRequestHeaders = 32668,
    InvalidRequestModel = 32667,
  }
}
