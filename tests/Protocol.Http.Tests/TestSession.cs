/*
 * Session stub whose required-header hook leaves the header values dictionary unchanged.
 */
using System.Collections.Generic;
using Obravel.Protocol.Http.Interfaces;

namespace Obravel.Protocol.Http.Tests
{
  public class TestSession : ISessionPersistence
  {
    public void GetRequestRequiredHeaderValues(
      HashSet<string> requestRequiredHeader,
      Dictionary<string, string> headerValues) { }
  }
}
