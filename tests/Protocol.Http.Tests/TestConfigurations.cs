/*
 * Configuration stub: the app and content settings return null, and the server URL is a fixed
 * local prefix followed by the environment name, staging.
 */
using Obravel.Protocol.Http.Interfaces;

namespace Obravel.Protocol.Http.Tests
{
  public class TestConfigurations : IConfigurationsPersistence
  {
    public string AppId => null;

    public string AppVersion => null;

    public string AppKey => null;

    public string ContentEncoding => null;

    public string ContentType => null;

    public string Environment => "staging";

    public string GetServerUrl(string environment) => "http://localhost/" + environment;
  }
}
