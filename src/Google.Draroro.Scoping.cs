namespace Google.Draroro.Scoping
{
    /// <summary>
    /// Why a scope ended; handed on to whoever held the scope.
    /// </summary>
    public interface IScopeInvalidationReason
    {
    }

    /// <summary>
    /// A module that takes part in the host's start-up stage <typeparamref name="TStage"/>.
    /// </summary>
    public interface IModule<TStage>
    {
    }

    /// <summary>
    /// Holds scopes that it hands out to others.
    /// </summary>
    public interface IScopeHost
    {
    }

    /// <summary>
    /// A value of type <typeparamref name="T"/> that is valid only while its scope lasts.
    /// </summary>
    public class Scoped<T>
    {
    }

    /// <summary>
    /// The start-up stages of the service.
    /// </summary>
    public static class BssStages
    {
        /// <summary>
        /// The stage in which the service runs.
        /// </summary>
        public sealed class Runnable
        {
        }
    }
}
