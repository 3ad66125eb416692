/*
 * Filters Sentry events before sending. Every event is dropped unless the user has accepted log
 * collection. Events that carry exceptions have the user IP cleared, and exceptions of the app's
 * expected error types are marked handled.
 */
using Sentry;
using Sentry.Protocol;
using CyneTec.Helpers;
using CyneTec.Helpers.Exceptions;

namespace CyneTec;

public class SentryEventProcessor
{
    /// <summary>
    /// The same exception types that MainActivity marks handled in its unhandled-exception hook;
    /// matching uses the full type name.
    /// </summary>
    private static readonly HashSet<string> HandledExceptionTypes = new HashSet<string>
    {
        typeof(NoInternetException).FullName,
        typeof(TimeOutException).FullName,
        typeof(SSLHandshakeException).FullName,
        typeof(InternalServerException).FullName,
        typeof(GigyaAuthorizeException).FullName,
        typeof(MaintenanceException).FullName,
    };

    public SentryEvent ProcessEvent(SentryEvent sentryEvent, SentryHint hint)
    {
        if (!UserSetting.IsAcceptedCollectLogs)
        {
            return null; // Ignore this event
        }

        if (sentryEvent.SentryExceptions is not null && sentryEvent.SentryExceptions.Any())
        {
            // The IP is cleared only on events that carry exceptions; other events keep it.
            sentryEvent.User.IpAddress = null;
            foreach (var exception in sentryEvent.SentryExceptions)
            {
                if (HandledExceptionTypes.Contains(exception.Type))
                {
                    // Creates a Mechanism when there is none, so the flag can always be set.
                    exception.Mechanism ??= new() { Handled = true };
                    exception.Mechanism.Handled = true;
                }
            }
        }

        return sentryEvent;
    }
}
