/*
 * Test request carrying the text that the Count handler upper-cases.
 */
using Obravel.Protocol.Http.RequestAndResponse;

namespace Obravel.Protocol.Http.Tests
{
  public class WordRequest : BaseHttpRequest
  {
    public string Text { get; set; }
  }
}
