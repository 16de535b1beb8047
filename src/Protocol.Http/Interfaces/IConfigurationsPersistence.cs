/*
 * Supplies app identity, encoding and content-type settings, and resolves a server URL for a named
 * environment.
 */
namespace Obravel.Protocol.Http.Interfaces
{
  public interface IConfigurationsPersistence
  {
    string AppId { get; }

    string AppVersion { get; }

    string AppKey { get; }

    string ContentEncoding { get; }

    string ContentType { get; }

    string Environment { get; }

    string GetServerUrl(string environment);
  }
}
