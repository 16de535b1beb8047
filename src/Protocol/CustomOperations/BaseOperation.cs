/*
 * Runs one request through a derived operation. Each call creates the response from
 * ResponseInstance and stamps it with Code. A valid request is handed to the handler, and its
 * result is stored as the response parameters. An invalid request is refused by setting ReturnCode
 * to ErrorCode and DebugMessage to the request's error message. The sync and async entry points
 * follow the same steps and differ only in calling RequestHandler or awaiting RequestHandlerAsync.
 */
using System;
using System.Threading.Tasks;
using Obravel.Protocol.RequestAndResponse;

namespace Obravel.Protocol.CustomOperations
{
  public abstract class BaseOperation
  {
    public abstract byte Code { get; }

    public abstract string CodeName { get; }

    public abstract short ErrorCode { get; }

    public abstract string ErrorCodeName { get; }

    public abstract Type RequestType();

    protected abstract IOperationResponse ResponseInstance();

    protected abstract IBaseResponse RequestHandler(IBaseRequest request, IPeer peer);

    protected abstract Task<IBaseResponse> RequestHandlerAsync(IBaseRequest request, IPeer peer);

    public IOperationResponse OnOperationRequest(IBaseRequest request, IPeer peer)
    {
      IOperationResponse response = this.CreateResponse();
      // The handler is never called for an invalid request, and a refused response gets no
      // parameters.
      if (request.IsValid)
        response.SetParameters(this.RequestHandler(request, peer));
      else
        this.Refuse(response, request);
      return response;
    }

    public async Task<IOperationResponse> OnOperationRequestAsync(IBaseRequest request, IPeer peer)
    {
      IOperationResponse response = this.CreateResponse();
      if (request.IsValid)
        response.SetParameters(await this.RequestHandlerAsync(request, peer));
      else
        this.Refuse(response, request);
      return response;
    }

    private IOperationResponse CreateResponse()
    {
      IOperationResponse response = this.ResponseInstance();
      response.OperationCode = this.Code;
      return response;
    }

    private void Refuse(IOperationResponse response, IBaseRequest request)
    {
      response.ReturnCode = this.ErrorCode;
      response.DebugMessage = request.GetErrorMessage();
    }
  }
}
