/*
 * Marker exception with no data, recognised only by its type.
 */
namespace CyneTec.Helpers.Exceptions;

public class SSLHandshakeException : Exception
{
}
