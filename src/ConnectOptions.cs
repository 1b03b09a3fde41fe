/*
 * Groups connection settings with public setters; the log level defaults to Warning, and every
 * other setting starts out null.
 */
namespace EvvoRix;

public class ConnectOptions {
    public LogLevel LogLevel { get; set; } = LogLevel.Warning;
    public string? Key { get; set; }
    public ILogListener? LogListener { get; set; }
    public ITokenHandler? TokenHandler { get; set; }
    public UserTokens? UserTokens { get; set; }
    public Dictionary<string, object>? Extra { get; set; }
}
