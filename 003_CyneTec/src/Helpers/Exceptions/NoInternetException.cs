namespace CyneTec.Helpers.Exceptions;

/// <summary>
/// A request that failed for want of a connection; IsAirplaneMode tells that the device had no
/// network access at all when it failed.
/// </summary>
public class NoInternetException : Exception
{
    public bool IsAirplaneMode { get; }

    public NoInternetException() : this(null)
    {
    }

    public NoInternetException(Exception innerException) : base("No internet connection", innerException)
    {
        IsAirplaneMode = innerException is NoInternetException inner
            ? inner.IsAirplaneMode
            : Connectivity.Current.NetworkAccess != NetworkAccess.Internet;
    }
}
