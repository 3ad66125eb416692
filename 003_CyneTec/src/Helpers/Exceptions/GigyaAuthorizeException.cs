/*
 * Marker exception that carries no data and is recognised only by its type.
 */
namespace CyneTec.Helpers.Exceptions;

public class GigyaAuthorizeException : Exception
{
}
