namespace Google.Play.Games.Metrics
{
    /// <summary>
    /// Records metrics for the account it belongs to.
    /// </summary>
    public interface IRecorderLogger
    {
    }
}
