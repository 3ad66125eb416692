/*
 * Holds callbacks by event name in a single shared Instance. Adding one creates the list for a new
 * name. Removing one takes out a matching delegate and leaves an empty list in place.
 */
namespace CyneTec.Helpers
{
    /// <summary>
    /// Listeners by event name.
    /// </summary>
    public class ListenerManager
    {
        public static ListenerManager Instance { get; } = new ListenerManager();

        private readonly Dictionary<string, List<Action<object>>> _listeners = new();

        public void AddListener(string eventName, Action<object> listener)
        {
            // Both methods lock the dictionary, so adds and removes from different threads run one
            // at a time.
            lock (_listeners)
            {
                if (!_listeners.TryGetValue(eventName, out var list))
                {
                    _listeners[eventName] = list = new List<Action<object>>();
                }

                list.Add(listener);
            }
        }

        public void RemoveListener(string eventName, Action<object> listener)
        {
            lock (_listeners)
            {
                if (_listeners.TryGetValue(eventName, out var list))
                {
                    // List.Remove drops only the first equal delegate, so a listener added twice
                    // stays registered once.
                    list.Remove(listener);
                }
            }
        }
    }
}
