/*
 * Raises KeyboardChanged, carrying KeyboardEventArgs, when the keyboard changes.
 */
using System;

namespace CyneTec.Services
{
    public interface IKeyboardService
    {
        public event EventHandler<KeyboardEventArgs> KeyboardChanged;
    }
}
