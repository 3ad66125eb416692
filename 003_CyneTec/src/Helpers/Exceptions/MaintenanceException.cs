/*
 * Marker exception with nothing of its own, told apart only by its type.
 */
namespace CyneTec.Helpers.Exceptions;

public class MaintenanceException : Exception
{
}
