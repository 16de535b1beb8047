/*
 * Operation response that adds a short return code and optional debug text to the shared
 * parameter-map payloads, with all four members ordered for data-contract serialization.
 * Constructors mirror the base chain, and those given no return code leave it at 0.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Obravel.Protocol.RequestAndResponse;

namespace Obravel.Protocol.Http.RequestAndResponse
{
  [DataContract]
  public class CustomHttpOperationResponse : CustomHttpOperation, IOperationResponse
  {
    public CustomHttpOperationResponse() { }

    public CustomHttpOperationResponse(byte operationCode)
        : base(operationCode) { }

    public CustomHttpOperationResponse(byte operationCode, IBaseResponse dataContract)
        : base(operationCode, dataContract) { }

    public CustomHttpOperationResponse(byte operationCode, IBaseResponse dataContract, IBaseDTO changedDataContract)
        : base(operationCode, dataContract, changedDataContract) { }

    /// <summary>
    /// ReturnCode is assigned after the base chain has set the operation code and adopted the given
    /// map.
    /// </summary>
    public CustomHttpOperationResponse(
      byte operationCode,
      short returnCode,
      Dictionary<byte, List<byte>> parameters)
        : base(operationCode, parameters) => this.ReturnCode = returnCode;

    public CustomHttpOperationResponse(byte operationCode, Dictionary<byte, List<byte>> parameters)
        : this(operationCode, 0, parameters) { }

    [DataMember(Order = 0, IsRequired = true)]
    public override byte OperationCode { get; set; }

    /// <summary>
    /// Required at order 1, between the operation code and Parameters.
    /// </summary>
    [DataMember(Order = 1, IsRequired = true)]
    public short ReturnCode { get; set; }

    [DataMember(Order = 2, IsRequired = false)]
    public override Dictionary<byte, List<byte>> Parameters { get; set; }

    /// <summary>
    /// Optional text at order 3; no constructor here sets it.
    /// </summary>
    [DataMember(Order = 3, IsRequired = false)]
    public string DebugMessage { get; set; }
  }
}
