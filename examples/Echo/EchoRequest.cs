/*
 * Request body carrying the text that Program's Reverse handler turns around.
 */
using Obravel.Protocol.Http.RequestAndResponse;

namespace Echo
{
  public class EchoRequest : BaseHttpRequest
  {
    public string Text { get; set; }
  }
}
