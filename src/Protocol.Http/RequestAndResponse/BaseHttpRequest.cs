/*
 * Base for HTTP request DTOs that always report valid with no error message.
 */
using Obravel.ByteParser.Types;
using Obravel.Protocol.RequestAndResponse;

namespace Obravel.Protocol.Http.RequestAndResponse
{
  public abstract class BaseHttpRequest : BaseDTO, IBaseRequest
  {
    public bool IsValid => true;

    public string GetErrorMessage() => null;
  }
}
