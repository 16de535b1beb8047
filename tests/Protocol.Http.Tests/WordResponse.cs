/*
 * Test reply with the upper-cased text and its length.
 */
using Obravel.Protocol.Http.RequestAndResponse;

namespace Obravel.Protocol.Http.Tests
{
  public class WordResponse : BaseHttpResponse
  {
    public string Text { get; set; }

    public int Length { get; set; }
  }
}
