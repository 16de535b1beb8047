/*
 * Adds a shortcut that resolves the server URL for the configuration's own current Environment
 * value.
 */
namespace Obravel.Protocol.Http.Interfaces
{
  public static class IConfigurationsPersistenceExt
  {
    public static string GetCurrentServerUrl(
      this IConfigurationsPersistence configurationsPersistence)
      => configurationsPersistence.GetServerUrl(configurationsPersistence.Environment);
  }
}
