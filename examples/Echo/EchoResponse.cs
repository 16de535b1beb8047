/*
 * Reply holding the reversed text and its character count.
 */
using Obravel.Protocol.Http.RequestAndResponse;

namespace Echo
{
  public class EchoResponse : BaseHttpResponse
  {
    public string Reversed { get; set; }

    public int Length { get; set; }
  }
}
