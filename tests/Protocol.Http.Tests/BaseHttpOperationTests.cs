/*
 * Exercises WordOperation end to end. The sync and async entry points must call their handler and
 * return its result under operation code 3 with return code 0. An invalid request must be refused
 * without reaching the handler. The operation's identity properties must match its declaration.
 * Requests go in with a null peer, which the handlers ignore.
 */
using System.Threading.Tasks;
using Obravel.Protocol.Http.Helpers;
using Obravel.Protocol.Http.RequestAndResponse;
using Xunit;

namespace Obravel.Protocol.Http.Tests
{
  public class BaseHttpOperationTests
  {
    /// <summary>
    /// Test handler: "hello" becomes Text "HELLO" and Length 5, so the results show the handler
    /// really ran.
    /// </summary>
    private static WordResponse Count(WordRequest request)
      => new WordResponse { Text = request.Text.ToUpperInvariant(), Length = request.Text.Length };

    /// <summary>
    /// Shared check for a successful reply: the code from CountWord, return code 0 and the expected
    /// payload.
    /// </summary>
    private static void AssertAnswered(CustomHttpOperationResponse response, string text, int length)
    {
      Assert.Equal((byte) TestOperationCode.CountWord, response.OperationCode);
      Assert.Equal(0, response.ReturnCode);
      WordResponse answer = response.GetResponseFromParameters<WordResponse>();
      Assert.Equal(text, answer.Text);
      Assert.Equal(length, answer.Length);
    }

    [Fact]
    public void OnOperationHttpRequestAnswersWithTheHandlersResponse()
    {
      var operation = new WordOperation { OnRequestHandler = (request, peer) => Count(request) };

      CustomHttpOperationResponse response = operation.OnOperationHttpRequest(new WordRequest { Text = "hello" }, null);

      AssertAnswered(response, "HELLO", 5);
    }

    [Fact]
    public async Task OnOperationHttpRequestAsyncAnswersWithTheAsyncHandlersResponse()
    {
      var operation = new WordOperation { OnRequestAsyncHandler = (request, peer) => Task.FromResult(Count(request)) };

      CustomHttpOperationResponse response =
        await operation.OnOperationHttpRequestAsync(new WordRequest { Text = "world!" }, null);

      AssertAnswered(response, "WORLD!", 6);
    }

    [Fact]
    public void InvalidRequestIsRefusedWithoutCallingTheHandler()
    {
      bool called = false;
      // The flag records whether the refusal path skipped the handler.
      var operation = new WordOperation { OnRequestHandler = (request, peer) => { called = true; return null; } };

      CustomHttpOperationResponse response = operation.OnOperationHttpRequest(new RefusedRequest(), null);

      Assert.False(called);
      Assert.Equal((byte) TestOperationCode.CountWord, response.OperationCode);
      // 32667 is the value the test expects for HttpErrorCode.InvalidRequestModel, and the message
      // comes from RefusedRequest.
      Assert.Equal(32667, response.ReturnCode);
      Assert.Equal("Text is missing", response.DebugMessage);
      Assert.Null(response.GetResponseFromParameters<WordResponse>());
    }

    [Fact]
    public void OperationDescribesItselfFromItsDeclaration()
    {
      var operation = new WordOperation();

      // The URL joins ControllerName and RouteName with a slash; Code and CodeName come from
      // TestOperationCode.CountWord.
      Assert.Equal("Words/Count", operation.GetCanonicalUrl);
      Assert.Equal(3, operation.Code);
      Assert.Equal("CountWord", operation.CodeName);
      Assert.Equal(32667, operation.ErrorCode);
      Assert.Equal("InvalidRequestModel", operation.ErrorCodeName);
      Assert.Equal(new[] { Constants.HeaderAuth }, operation.RequiredRequestHeaders);
      Assert.Equal(new[] { Constants.HeaderContentType }, operation.RequiredResponseHeaders);
      Assert.Equal(typeof(WordRequest), operation.RequestType());
    }
  }
}
