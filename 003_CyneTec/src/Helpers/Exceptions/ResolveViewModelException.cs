namespace CyneTec.Helpers.Exceptions;

/// <summary>
/// The service provider holds no view model of type T.
/// </summary>
public class ResolveViewModelException<T> : Exception
{
    public ResolveViewModelException() : base($"Cannot resolve {typeof(T).Name}")
    {
    }
}
