/*
 * Request that always fails validation, giving a fixed error message.
 */
using Obravel.Protocol.RequestAndResponse;

namespace Obravel.Protocol.Http.Tests
{
  public class RefusedRequest : IBaseRequest
  {
    public bool IsValid => false;

    public string GetErrorMessage() => "Text is missing";
  }
}
