/*
 * Declares one call that takes a set of required header names and a dictionary of header values.
 */
using System.Collections.Generic;

namespace Obravel.Protocol.Http.Interfaces
{
  public interface ISessionPersistence
  {
    void GetRequestRequiredHeaderValues(
      HashSet<string> requestRequiredHeader,
      Dictionary<string, string> headerValues);
  }
}
