// Stand-in for the Loupe agent: no registry here serves it.
using System;
using System.IO;

namespace Gibraltar.Agent;

public enum LogMessageSeverity { None, Error, Warning, Information, Verbose }
public enum LogWriteMode { Queued }
public sealed class SessionFileConfiguration { public string Folder { get; set; } }
public record AgentConfiguration(SessionFileConfiguration SessionFile);
public record InitializingEventArgs(AgentConfiguration Configuration);

public static class Log
{
    static StreamWriter sessionFile;
    public static event EventHandler<InitializingEventArgs> Initializing;
    public static void StartSession()
    {
        AgentConfiguration configuration = new(new());
        Initializing?.Invoke(null, new(configuration));
        sessionFile = File.CreateText(Path.Combine(Directory.CreateDirectory(configuration.SessionFile.Folder).FullName, "Session.log"));
    }
    /// <summary>
    /// Loupe keeps the exception, caption, details and arguments with each message, but this stub
    /// writes only severity, category and description as text.
    /// </summary>
    public static void Write(LogMessageSeverity severity, string logSystem, int skipFrames, Exception exception, LogWriteMode writeMode, string detailsXml, string category, string caption, string description, params object[] args) => sessionFile.WriteLine($"{severity} {category}: {description}");
    public static void EndSession() => sessionFile.Dispose();
}
