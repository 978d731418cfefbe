using System.Configuration;
namespace Welrilio.Helpers;
/// <summary>
/// Reads the appSettings of the running program's .config file (its App.config).
/// </summary>
public class Config
{
    public static Config Instance { get; } = new();
    private Config()
    {
    }
    public string GetValueFromConfig(string key, string defaultValue)
    {
        return ConfigurationManager.AppSettings[key] ?? defaultValue;
    }
}
