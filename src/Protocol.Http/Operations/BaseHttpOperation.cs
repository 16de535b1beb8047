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
    private IList<string> _requiredRequestHeaders;
    private IList<string> _requiredResponseHeaders;

    protected BaseHttpOperation() { }

    public abstract HttpMethodType HttpMethod { get; }

    protected abstract string ControllerName { get; }

    protected abstract string RouteName { get; }

    protected abstract bool IsConcurred { get; }

    protected abstract IEnumerable<string> RequiredRequestHeadersEnumerable { get; }

    protected abstract IEnumerable<string> RequiredResponseHeadersEnumerable { get; }

    public IList<string> RequiredRequestHeaders => this._requiredRequestHeaders
                                                   ?? (this._requiredRequestHeaders =
                                                     new List<string>(this.RequiredRequestHeadersEnumerable));

    public IList<string> RequiredResponseHeaders => this._requiredResponseHeaders
                                                    ?? (this._requiredResponseHeaders =
                                                      new List<string>(this
                                                        .RequiredResponseHeadersEnumerable));

    public string GetCanonicalUrl => string.Format("{0}/{1}", (object) this.ControllerName, (object) this.RouteName);

    public CustomHttpOperationResponse OnOperationHttpRequest(IBaseRequest request, IPeer serverPeer)
      => (CustomHttpOperationResponse) this.OnOperationRequest(request, serverPeer);

    public async Task<CustomHttpOperationResponse> OnOperationHttpRequestAsync(IBaseRequest request, IPeer serverPeer)
      => (CustomHttpOperationResponse) await this.OnOperationRequestAsync(request, serverPeer);
  }

  public abstract class BaseHttpOperation<T, TR, T1, T2, T3> : BaseHttpOperation
    where T : BaseHttpRequest
    where TR : BaseHttpResponse, new()
    where T1 : struct
    where T2 : struct
    where T3 : ISessionPersistence
  {
    public OperationRequestHandler<T, TR> OnRequestHandler;
    public OperationRequestAsyncHandler<T, Task<TR>> OnRequestAsyncHandler;

    protected abstract T1 CodeType { get; }

    protected abstract T2 ErrorCodeType { get; }

    protected byte ParameterKey { get; set; }

    public override byte Code => Convert.ToByte((object) this.CodeType);

    public override string CodeName => this.CodeType.ToString();

    public override short ErrorCode => Convert.ToInt16((object) this.ErrorCodeType);

    public override string ErrorCodeName => this.ErrorCodeType.ToString();

    protected virtual void OnResponseInner(TR response, T3 sessionPersistence) { }

    protected virtual void OnResponseHeadersInner(Dictionary<string, string> headers, T3 sessionPersistence) { }

    public override Type RequestType() => typeof (T);

    protected override IOperationResponse ResponseInstance() => new CustomHttpOperationResponse();

    protected override IBaseResponse RequestHandler(IBaseRequest request, IPeer peer)
      => (IBaseResponse) this.OnRequestHandler((T) request, peer);

    protected override async Task<IBaseResponse> RequestHandlerAsync(IBaseRequest request, IPeer peer)
      => await this.OnRequestAsyncHandler((T) request, peer);
  }
}
