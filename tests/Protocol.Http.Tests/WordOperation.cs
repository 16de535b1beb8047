/*
 * Test operation declaring a POST to Words/Count. It requires the auth header on requests and the
 * content-type header on responses, and reports CountWord as its code and InvalidRequestModel as
 * its refusal error.
 */
using System.Collections.Generic;
using Obravel.Protocol.Http.Enums;
using Obravel.Protocol.Http.Helpers;
using Obravel.Protocol.Http.Operations;

namespace Obravel.Protocol.Http.Tests
{
  public class WordOperation
    : BaseHttpOperation<WordRequest, WordResponse, TestOperationCode, HttpErrorCode, TestSession>
  {
    public override HttpMethodType HttpMethod => HttpMethodType.Post;

    protected override string ControllerName => "Words";

    protected override string RouteName => "Count";

    protected override bool IsConcurred => false;

    /// <summary>
    /// BaseHttpOperationTests expects RequiredRequestHeaders to equal exactly this one-item list.
    /// </summary>
    protected override IEnumerable<string> RequiredRequestHeadersEnumerable => new[] { Constants.HeaderAuth };

    protected override IEnumerable<string> RequiredResponseHeadersEnumerable => new[] { Constants.HeaderContentType };

    protected override TestOperationCode CodeType => TestOperationCode.CountWord;

    protected override HttpErrorCode ErrorCodeType => HttpErrorCode.InvalidRequestModel;
  }
}
