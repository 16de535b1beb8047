/*
 * Response shape that BaseOperation fills: operation code, return code, debug message and a stored
 * result.
 */
namespace Obravel.Protocol.RequestAndResponse
{
  public interface IOperationResponse
  {
    byte OperationCode { get; set; }

    short ReturnCode { get; set; }

    string DebugMessage { get; set; }

    void SetParameters<T>(T dataContract)
      where T : IBaseResponse;
  }
}
