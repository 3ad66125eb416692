namespace CyneTec.Helpers.Exceptions;

/// <summary>
/// Carries a message that the app reports as an error event without having thrown it.
/// </summary>
public class HandledException : Exception
{
    public HandledException(string message) : base(message)
    {
    }
}
