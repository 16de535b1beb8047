/*
 * Session type whose header hook leaves the header values untouched.
 */
using System.Collections.Generic;
using Obravel.Protocol.Http.Interfaces;

namespace Echo
{
  public class EchoSession : ISessionPersistence
  {
    public void GetRequestRequiredHeaderValues(
      HashSet<string> requestRequiredHeader,
      Dictionary<string, string> headerValues) { }
  }
}
