namespace Google.Play.Games.Observables
{
    /// <summary>
    /// An observable value that always has a current state.
    /// </summary>
    public interface IStateObservable<T>
    {
    }

    /// <summary>
    /// An observable whose subscribers are notified asynchronously.
    /// </summary>
    public interface IAsyncObservable<T>
    {
    }
}
