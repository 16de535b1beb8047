/*
 * JSON helpers: ToBytes writes UTF-8 JSON using the given runtime type, and ToDataType reads it
 * back, returning default(T) for an empty array.
 */
using System;
using System.Text.Json;

namespace Obravel.ByteParser.DataTypes
{
  public static class DataTypesExt
  {
    public static byte[] ToBytes(this object value, Type type) => JsonSerializer.SerializeToUtf8Bytes(value, type);

    public static T ToDataType<T>(this byte[] bytes) => bytes.Length == 0 ? default(T) : JsonSerializer.Deserialize<T>(bytes);
  }
}
