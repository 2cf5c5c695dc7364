/*
 * Sends command-line arguments, taken in pairs of a MessageLevel name then text, to a
 * LoupeMessenger between Initialize and Terminate.
 */
#:project ../src
using Inedo.BuildMaster.Diagnostics.Loupe;
using Inedo.Diagnostics;

IMessenger messenger = new LoupeMessenger();
messenger.Initialize();
for (int index = 0; index < args.Length; index += 2)
    messenger.Message(new HostMessage(Enum.Parse<MessageLevel>(args[index]), args[index + 1]));
messenger.Terminate();

record HostMessage(MessageLevel Level, string Message) : IMessage;
