// Stand-ins for BuildMaster's types.
namespace Inedo.Diagnostics
{
    public enum MessageLevel { Debug, Information, Warning, Error }
    public interface IMessage { MessageLevel Level { get; } string Message { get; } }
    public interface IMessenger { void Initialize(); void Message(IMessage message); void Terminate(); }
}

namespace Inedo.BuildMaster.Configuration
{
    public static class CoreConfig { public static string BaseWorkingDirectory => "."; }
}

namespace InedoLib
{
    public static class SwitchExtensions { public static Switch<TIn, TOut> Switch<TIn, TOut>(this TIn value) => new(value, false, default); }
    public record Switch<TIn, TOut>(TIn Value, bool Matched, TOut Result)
    {
        public Switch<TIn, TOut> Case(TIn value, TOut result) => Matched || !Equals(Value, value) ? this : new(Value, true, result);
        public Switch<TIn, TOut> Default(TOut result) => Matched ? this : new(Value, true, result);
        public TOut End() => Result;
    }
}
