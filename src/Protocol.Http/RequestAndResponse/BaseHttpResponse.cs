/*
 * Empty base that marks a DTO type as an HTTP response.
 */
using Obravel.ByteParser.Types;
using Obravel.Protocol.RequestAndResponse;

namespace Obravel.Protocol.Http.RequestAndResponse
{
  public abstract class BaseHttpResponse : BaseDTO, IBaseResponse { }
}
