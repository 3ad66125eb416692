/*
 * Marker exception that has no members and is identified purely by its type.
 */
namespace CyneTec.Helpers.Exceptions;

public class InternalServerException : Exception
{
}
