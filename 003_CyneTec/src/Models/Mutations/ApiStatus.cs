/*
 * Outcome of a mutation call; Error is the enum's default value, zero.
 */
using System.Text.Json.Serialization;
using CyneTec.Helpers.Extensions;

namespace CyneTec.Models.Mutations
{
    public enum ApiStatus
    {
        Error,
        Success
    }
}
