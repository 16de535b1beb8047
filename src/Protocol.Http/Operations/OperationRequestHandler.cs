/*
 * Delegate shapes for operation handlers, taking a request and peer and returning a result; async
 * callers use a Task as the result type.
 */
using Obravel.Protocol.CustomOperations;
using Obravel.Protocol.Http.RequestAndResponse;

namespace Obravel.Protocol.Http.Operations
{
  public delegate TR OperationRequestHandler<in T, out TR>(T request, IPeer peer);

  public delegate TR OperationRequestAsyncHandler<in T, out TR>(T request, IPeer peer);
}
