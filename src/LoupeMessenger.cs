/*
 * Routes diagnostic messages into a Loupe logging session. Initialize sets where session files go,
 * a LoupeLogs folder under the base working directory, and then starts the session. Message writes
 * each message as a queued entry under the "BuildMaster" category, and Terminate ends the session.
 */
using System.IO;
using Gibraltar.Agent;
using Inedo.BuildMaster.Configuration;
using Inedo.Diagnostics;
using InedoLib;

namespace Inedo.BuildMaster.Diagnostics.Loupe
{
    public sealed class LoupeMessenger : IMessenger
    {
        public LoupeMessenger()
        {
        }

        void IMessenger.Message(IMessage message)
        {
            // Any exception from the write is swallowed, so a logging failure does not reach the
            // caller.
            try
            {
                // Debug maps to Verbose; any level other than the four listed maps to None.
                Log.Write(
                    message.Level.Switch<MessageLevel, LogMessageSeverity>()
                        .Case(MessageLevel.Debug, LogMessageSeverity.Verbose)
                        .Case(MessageLevel.Information, LogMessageSeverity.Information)
                        .Case(MessageLevel.Warning, LogMessageSeverity.Warning)
                        .Case(MessageLevel.Error, LogMessageSeverity.Error)
                        .Default(LogMessageSeverity.None)
                        .End(),
                    "Logger",
                    3,
                    null,
                    LogWriteMode.Queued,
                    null,
                    "BuildMaster",
                    null,
                    message.Message,
                    null
                );
            }
            catch
            {
            }
        }

        void IMessenger.Initialize()
        {
            // The handler is attached before StartSession so it is already in place when the
            // session starts.
            Log.Initializing += (s, e) => e.Configuration.SessionFile.Folder = Path.Combine(CoreConfig.BaseWorkingDirectory, "LoupeLogs");

            Log.StartSession();
        }

        void IMessenger.Terminate()
        {
            Log.EndSession();
        }
    }
}
