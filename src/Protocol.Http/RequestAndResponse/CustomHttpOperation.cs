/*
 * Base for HTTP operation messages that carry DTOs as serialized byte lists in a byte-keyed
 * parameter map. Constructors chain so the code is set first, then the response payload is stored
 * under ResponseParamKey, then an optional changed-properties payload under
 * ChangedPropertiesDTOParamKey. The readers deserialize from those same keys. Storage of
 * OperationCode and Parameters is left to subclasses so each can attach its own serialization
 * attributes.
 */
using System.Collections.Generic;
using Obravel.ByteParser.DataTypes;
using Obravel.ByteParser.Types;
using Obravel.Protocol.Http.Helpers;
using Obravel.Protocol.RequestAndResponse;

namespace Obravel.Protocol.Http.RequestAndResponse
{
  public abstract class CustomHttpOperation
  {
    protected CustomHttpOperation() { }

    protected CustomHttpOperation(byte operationCode) => this.OperationCode = operationCode;

    protected CustomHttpOperation(byte operationCode, IBaseResponse dataContract)
        : this(operationCode) => this.SetParameters(dataContract);

    protected CustomHttpOperation(byte operationCode, IBaseResponse dataContract, IBaseDTO changedDataContract)
        : this(operationCode, dataContract) => this.AddToParameters(changedDataContract);

    protected CustomHttpOperation(byte operationCode, Dictionary<byte, List<byte>> parameters)
        : this(operationCode) => this.Parameters = parameters;

    public Dictionary<string, string> Headers { get; set; }

    public abstract byte OperationCode { get; set; }

    public abstract Dictionary<byte, List<byte>> Parameters { get; set; }

    public void SetParameters<T>(T dataContract)
      where T : IBaseResponse => this.AddTo(dataContract, Constants.ResponseParamKey);

    public void AddToParameters<T>(T dataContract)
      where T : IBaseDTO => this.AddTo(dataContract, Constants.ChangedPropertiesDTOParamKey);

    /// <summary>
    /// Skips null payloads, so a constructor given a null DTO leaves no entry. Dictionary.Add
    /// throws if the key already holds a payload, so each key can be set only once per instance.
    /// </summary>
    private void AddTo<T>(T dataContract, byte key)
      where T : IBaseDTO
    {
      if (dataContract == null)
        return;
      if (this.Parameters == null)
        this.Parameters = new Dictionary<byte, List<byte>>();
      // Serializes with the runtime type rather than T, so members declared on the concrete DTO
      // are included.
      this.Parameters.Add(key, new List<byte>(dataContract.ToBytes(dataContract.GetType())));
    }

    public T GetResponseFromParameters<T>()
      where T : IBaseResponse => this.GetFromParameters<T>(Constants.ResponseParamKey);

    public T GetChangedFromParameters<T>()
      where T : IBaseDTO => this.GetFromParameters<T>(Constants.ChangedPropertiesDTOParamKey);

    private T GetFromParameters<T>(byte key)
      where T : IBaseDTO
    {
      List<byte> source;
      // A null map, a missing key or a null list all fall back to an empty byte array, which is
      // still passed to ToDataType rather than returning default.
      return (this.Parameters == null || !this.Parameters.TryGetValue(key, out source) || source == null ? new byte[0]
          : source.ToArray()).ToDataType<T>();
    }
  }
}
