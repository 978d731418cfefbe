using System;
namespace Welrilio.Helpers;
/// <summary>
/// Writes one line per entry to the console's error stream: time, level, part and message.
/// </summary>
public class Logger
{
    public static Logger Instance { get; } = new();
    private Logger()
    {
    }
    /// <summary>
    /// The part is the exception's source, and the message its type and text.
    /// </summary>
    public void Error(Exception ex)
    {
        Write("Error", ex.Source, $"{ex.GetType().Name}: {ex.Message}");
    }
    public void Verbose(string message, string part)
    {
        Write("Verbose", part, message);
    }
    private static void Write(string level, string part, string message)
    {
        Console.Error.WriteLine($"{DateTime.Now:yy-MM-dd HH:mm:ss} [{level}] {part}: {message}");
    }
}
