/*
 * Runs the echo example. It builds one EchoOperation with the same reversal wired to both the sync
 * and async handlers, then prints the operation's HTTP method and canonical URL. Every
 * command-line word goes through the sync path, and the last word is sent once more through the
 * async path. Each reply is printed with its operation code, return code and payload.
 */
using System;
using System.Threading.Tasks;
using Obravel.Protocol.Http.RequestAndResponse;

namespace Echo
{
  public static class Program
  {
    public static async Task Main(string[] args)
    {
      var peer = new EchoPeer();
      var operation = new EchoOperation
      {
        OnRequestHandler = (request, requestPeer) => Reverse(request),
        OnRequestAsyncHandler = (request, requestPeer) => Task.FromResult(Reverse(request)),
      };
      Console.WriteLine("{0} {1}", operation.HttpMethod, operation.GetCanonicalUrl);
      foreach (string word in args)
        Print("sync ", operation.OnOperationHttpRequest(new EchoRequest { Text = word }, peer));
      if (args.Length > 0)
        Print("async", await operation.OnOperationHttpRequestAsync(new EchoRequest { Text = args[^1] }, peer));
    }

    /// <summary>
    /// Reverses UTF-16 code units, so "abc" gives Reversed "cba" and Length 3.
    /// </summary>
    private static EchoResponse Reverse(EchoRequest request)
    {
      char[] letters = request.Text.ToCharArray();
      Array.Reverse(letters);
      return new EchoResponse { Reversed = new string(letters), Length = letters.Length };
    }

    private static void Print(string mode, CustomHttpOperationResponse response)
    {
      EchoResponse echo = response.GetResponseFromParameters<EchoResponse>();
      Console.WriteLine(
        "{0} OperationCode={1} ReturnCode={2} Reversed={3} Length={4}",
        mode, response.OperationCode, response.ReturnCode, echo.Reversed, echo.Length);
    }
  }
}
