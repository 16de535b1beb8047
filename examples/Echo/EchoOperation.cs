/*
 * Declares the example's reverse-text operation: a GET on the Echo controller's Reverse route with
 * no required request or response headers, reporting operation code Echo and refusing invalid
 * requests with InvalidRequestModel.
 */
using System;
using System.Collections.Generic;
using Obravel.Protocol.Http.Enums;
using Obravel.Protocol.Http.Operations;

namespace Echo
{
  public class EchoOperation : BaseHttpOperation<EchoRequest, EchoResponse, EchoOperationCode, HttpErrorCode, EchoSession>
  {
    public override HttpMethodType HttpMethod => HttpMethodType.Get;

    /// <summary>
    /// Paired with RouteName in the canonical URL that Program prints.
    /// </summary>
    protected override string ControllerName => "Echo";

    protected override string RouteName => "Reverse";

    protected override bool IsConcurred => true;

    protected override IEnumerable<string> RequiredRequestHeadersEnumerable => Array.Empty<string>();

    protected override IEnumerable<string> RequiredResponseHeadersEnumerable => Array.Empty<string>();

    protected override EchoOperationCode CodeType => EchoOperationCode.Echo;

    protected override HttpErrorCode ErrorCodeType => HttpErrorCode.InvalidRequestModel;
  }
}
