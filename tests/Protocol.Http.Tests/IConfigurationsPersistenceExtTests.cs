/*
 * Checks that GetCurrentServerUrl returns the server URL that GetServerUrl builds for the
 * configured Environment.
 */
using Obravel.Protocol.Http.Interfaces;
using Xunit;

namespace Obravel.Protocol.Http.Tests
{
  public class IConfigurationsPersistenceExtTests
  {
    [Fact]
    public void GetCurrentServerUrlIsTheUrlOfTheCurrentEnvironment()
      => Assert.Equal("http://localhost/staging", new TestConfigurations().GetCurrentServerUrl());
  }
}
