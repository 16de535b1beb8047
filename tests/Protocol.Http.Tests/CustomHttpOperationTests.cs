/*
 * Checks that CustomHttpOperationResponse and CustomHttpEventData return the DTOs they were built
 * with. The response keeps both a main DTO and a changed DTO, while event data built from one DTO
 * keeps its code and gives null for the changed one.
 */
using Obravel.Protocol.Http.RequestAndResponse;
using Xunit;

namespace Obravel.Protocol.Http.Tests
{
  public class CustomHttpOperationTests
  {
    [Fact]
    public void ResponseAndEventDataGiveBackTheirDTOs()
    {
      var answer = new WordResponse { Text = "NEW", Length = 3 };
      var changed = new WordResponse { Text = "OLD", Length = 3 };

      var response = new CustomHttpOperationResponse(3, answer, changed);
      var eventData = new CustomHttpEventData(4, answer);

      Assert.Equal("NEW", response.GetResponseFromParameters<WordResponse>().Text);
      Assert.Equal("OLD", response.GetChangedFromParameters<WordResponse>().Text);
      Assert.Equal(4, eventData.Code);
      Assert.Equal(3, eventData.GetResponseFromParameters<WordResponse>().Length);
      Assert.Null(eventData.GetChangedFromParameters<WordResponse>());
    }
  }
}
