/*
 * Event counterpart of CustomHttpOperationResponse. It reuses the shared constructor chain to
 * serialize payloads into the parameter map, and marks only the operation code and the parameters
 * for data-contract serialization. Code is an alias that reads and writes OperationCode.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Obravel.Protocol.RequestAndResponse;

namespace Obravel.Protocol.Http.RequestAndResponse
{
  [DataContract]
  public class CustomHttpEventData : CustomHttpOperation, IEventData
  {
    public CustomHttpEventData() { }

    public CustomHttpEventData(byte operationCode)
        : base(operationCode) { }

    public CustomHttpEventData(byte operationCode, IBaseResponse dataContract)
        : base(operationCode, dataContract) { }

    public CustomHttpEventData(byte operationCode, IBaseResponse dataContract, IBaseDTO changedDataContract)
        : base(operationCode, dataContract, changedDataContract) { }

    public CustomHttpEventData(byte operationCode, Dictionary<byte, List<byte>> parameters)
        : base(operationCode, parameters) { }

    /// <summary>
    /// Required at order 0. Parameters follows at order 1 and may be absent, as when no payload was
    /// given.
    /// </summary>
    [DataMember(Order = 0, IsRequired = true)]
    public override byte OperationCode { get; set; }

    [DataMember(Order = 1, IsRequired = false)]
    public override Dictionary<byte, List<byte>> Parameters { get; set; }

    public byte Code
    {
      get => this.OperationCode;
      set => this.OperationCode = value;
    }
  }
}
