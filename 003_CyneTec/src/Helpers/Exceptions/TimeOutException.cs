namespace CyneTec.Helpers.Exceptions;

/// <summary>
/// A request of the app's own that took too long (System.TimeoutException is the framework's).
/// </summary>
public class TimeOutException : Exception
{
    public TimeOutException(string message) : base(message)
    {
    }
}
