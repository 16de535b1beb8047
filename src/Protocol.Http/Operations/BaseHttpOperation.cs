/*
 * Adapts the BaseOperation pipeline to HTTP. The non-generic base exposes the verb, a
 * "controller/route" path and lazily cached header-name lists. It also wraps the base request
 * entry points and casts their results to CustomHttpOperationResponse. The generic subclass binds
 * concrete request, response, code and error-code types, and turns the enum-typed codes into the
 * byte and short values the base expects. It passes handled requests on to delegates assigned from
 * outside, and its ResponseInstance creates the CustomHttpOperationResponse type that those casts
 * expect.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Obravel.Protocol.CustomOperations;
using Obravel.Protocol.Http.Enums;
using Obravel.Protocol.Http.Helpers;
using Obravel.Protocol.Http.Interfaces;
using Obravel.Protocol.Http.RequestAndResponse;
using Obravel.Protocol.RequestAndResponse;

namespace Obravel.Protocol.Http.Operations
{
  public abstract class BaseHttpOperation : BaseOperation
  {
    /// <summary>
    /// Caches filled on first access from the abstract enumerables and reused afterwards, so later
    /// changes in what those enumerables yield are not seen.
    /// </summary>
    private IList<string> _requiredRequestHeaders;
    private IList<string> _requiredResponseHeaders;

    protected BaseHttpOperation() { }

    public abstract HttpMethodType HttpMethod { get; }

    protected abstract string ControllerName { get; }

    protected abstract string RouteName { get; }

    protected abstract bool IsConcurred { get; }

    protected abstract IEnumerable<string> RequiredRequestHeadersEnumerable { get; }

    protected abstract IEnumerable<string> RequiredResponseHeadersEnumerable { get; }

    /// <summary>
    /// Copying into a List enumerates the subclass enumerable only at first access; a null
    /// enumerable makes the List constructor throw ArgumentNullException.
    /// </summary>
    public IList<string> RequiredRequestHeaders => this._requiredRequestHeaders
                                                   ?? (this._requiredRequestHeaders =
                                                     new List<string>(this.RequiredRequestHeadersEnumerable));

    public IList<string> RequiredResponseHeaders => this._requiredResponseHeaders
                                                    ?? (this._requiredResponseHeaders =
                                                      new List<string>(this
                                                        .RequiredResponseHeadersEnumerable));

    /// <summary>
    /// Example: ControllerName "users" with RouteName "login" gives "users/login"; no leading slash
    /// is added.
    /// </summary>
    public string GetCanonicalUrl => string.Format("{0}/{1}", this.ControllerName, this.RouteName);

    /// <summary>
    /// Runs the base synchronous pipeline and casts its IOperationResponse; a response of any other
    /// type raises InvalidCastException.
    /// </summary>
    public CustomHttpOperationResponse OnOperationHttpRequest(IBaseRequest request, IPeer serverPeer)
      => (CustomHttpOperationResponse) this.OnOperationRequest(request, serverPeer);

    public async Task<CustomHttpOperationResponse> OnOperationHttpRequestAsync(IBaseRequest request, IPeer serverPeer)
      => (CustomHttpOperationResponse) await this.OnOperationRequestAsync(request, serverPeer);
  }

  /// <summary>
  /// TCode and TErrorCode must convert to byte and short through Convert.ToByte and
  /// Convert.ToInt16, which throw OverflowException for values out of range. For example,
  /// HttpErrorCode.InvalidRequestHeaders, 32668, fits under the short limit of 32767.
  /// </summary>
  public abstract class BaseHttpOperation<TRequest, TResponse, TCode, TErrorCode, TSession> : BaseHttpOperation
    where TRequest : BaseHttpRequest
    where TResponse : BaseHttpResponse, new()
    where TCode : struct
    where TErrorCode : struct
    where TSession : ISessionPersistence
  {
    /// <summary>
    /// Assigned by the host. RequestHandler and RequestHandlerAsync invoke these directly, so
    /// whichever path the base pipeline takes needs its delegate set, or a NullReferenceException
    /// results.
    /// </summary>
    public OperationRequestHandler<TRequest, TResponse> OnRequestHandler;
    public OperationRequestAsyncHandler<TRequest, Task<TResponse>> OnRequestAsyncHandler;

    protected abstract TCode CodeType { get; }

    protected abstract TErrorCode ErrorCodeType { get; }

    protected byte ParameterKey { get; set; }

    public override byte Code => Convert.ToByte(this.CodeType);

    public override string CodeName => this.CodeType.ToString();

    public override short ErrorCode => Convert.ToInt16(this.ErrorCodeType);

    public override string ErrorCodeName => this.ErrorCodeType.ToString();

    protected virtual void OnResponseInner(TResponse response, TSession sessionPersistence) { }

    protected virtual void OnResponseHeadersInner(Dictionary<string, string> headers, TSession sessionPersistence) { }

    public override Type RequestType() => typeof (TRequest);

    protected override IOperationResponse ResponseInstance() => new CustomHttpOperationResponse();

    /// <summary>
    /// Casts the untyped request to TRequest before calling the delegate; a request of another type
    /// throws InvalidCastException.
    /// </summary>
    protected override IBaseResponse RequestHandler(IBaseRequest request, IPeer peer)
      => this.OnRequestHandler((TRequest) request, peer);

    protected override async Task<IBaseResponse> RequestHandlerAsync(IBaseRequest request, IPeer peer)
      => await this.OnRequestAsyncHandler((TRequest) request, peer);
  }
}
