/*
 * Wraps the MAUI Command so that an async delegate runs without the caller awaiting it. A shared
 * static list stops a delegate from starting again until its previous run ends. The current view
 * model's BusyManager counts each run in and out. The Func constructors route through one of two
 * async void runners, while the Action constructors pass straight to Command. AsyncCommand<T>
 * adapts typed delegates by checking and casting the object parameter before calling them.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading.Tasks;
using CyneTec.ViewModels;
using Microsoft.Maui.Controls;

namespace CyneTec.Helpers
{
    public class AsyncCommand : Command
    {
        /// <summary>
        /// Holds the delegates running now and is shared by every command. Entries match by
        /// delegate equality (same method and target), so one delegate given to two commands still
        /// runs only once at a time.
        /// </summary>
        private static readonly List<object> _handlingCommands = new List<object>();

        /// <summary>
        /// Command gets a synchronous wrapper that starts the runner and returns at once. The
        /// wrapper captures execute, so the null check in the body still runs before any execution.
        /// </summary>
        public AsyncCommand(Func<object, Task> execute)
            : base(o => { ExecuteCommandAsync(execute, o); })
        {
            if (execute == null)
                throw new ArgumentNullException(nameof(execute));
        }

        /// <summary>
        /// This block lambda returns nothing, so it resolves to the Action&lt;object&gt;
        /// constructor, which hands it straight to Command.
        /// </summary>
        public AsyncCommand(Func<Task> execute)
            : this(o => { ExecuteCommandAsync(execute); })
        {
            if (execute == null)
                throw new ArgumentNullException(nameof(execute));
        }

        public AsyncCommand(Func<object, Task> execute, Func<object, bool> canExecute)
            : base(o => { ExecuteCommandAsync(execute, o); }, canExecute)
        {
            if (execute == null)
                throw new ArgumentNullException(nameof(execute));
        }

        /// <summary>
        /// canExecute is adapted to ignore the parameter, and it takes the same
        /// Action&lt;object&gt; route as the parameterless overload above.
        /// </summary>
        public AsyncCommand(Func<Task> execute, Func<bool> canExecute)
            : this(o => { ExecuteCommandAsync(execute); }, o => canExecute())
        {
            if (execute == null)
                throw new ArgumentNullException(nameof(execute));
        }

        /// <summary>
        /// The Action overloads add no re-entry guard and no busy tracking; the action runs
        /// synchronously as a plain Command.
        /// </summary>
        public AsyncCommand(Action<object> execute) : base(execute)
        { }

        public AsyncCommand(Action execute) : base(execute)
        { }

        public AsyncCommand(Action<object> execute, Func<object, bool> canExecute) : base(execute, canExecute)
        { }

        public AsyncCommand(Action execute, Func<bool> canExecute) : base(execute, canExecute)
        { }

        /// <summary>
        /// This is async void so that Command can call it synchronously, and callers never observe
        /// its completion.
        /// </summary>
        private static async void ExecuteCommandAsync(Func<object, Task> execute, object parameter)
        {
            // A second invoke while the same delegate is still awaited is dropped, not queued.
            if (_handlingCommands.Contains(execute)) return;
            _handlingCommands.Add(execute);

            // The view model is read once, so the decrement in finally reaches the same
            // BusyManager even if App.CurrentViewModel changes during the await. When it is null,
            // busy tracking is skipped.
            var vm = App.CurrentViewModel;
            vm?.BusyManager.IncreaseRequest();
            try
            {
                await execute(parameter);
            }
            finally
            {
                // This runs after success or an exception, so a delegate that throws is not left
                // in the list and the busy count is still lowered.
                _handlingCommands.Remove(execute);
                vm?.BusyManager.DecreaseRequest();
            }
        }

        /// <summary>
        /// Same as the overload above, for delegates without a parameter.
        /// </summary>
        private static async void ExecuteCommandAsync(Func<Task> execute)
        {
            if (_handlingCommands.Contains(execute)) return;
            _handlingCommands.Add(execute);

            var vm = App.CurrentViewModel;
            vm?.BusyManager.IncreaseRequest();
            try
            {
                await execute();
            }
            finally
            {
                _handlingCommands.Remove(execute);
                vm?.BusyManager.DecreaseRequest();
            }
        }
    }

    /// <summary>
    /// Each typed wrapper checks the parameter before casting, so a wrong-typed parameter or a
    /// disallowed null makes execute a no-op instead of throwing.
    /// </summary>
    public class AsyncCommand<T> : AsyncCommand
    {
        /// <summary>
        /// The async lambda resolves to the Func&lt;object, Task&gt; base constructor, so typed
        /// async delegates get the re-entry guard and busy tracking.
        /// </summary>
        public AsyncCommand(Func<T, Task> execute)
            : base(async o =>
            {
                if (IsValidParameter(o))
                {
                    await execute((T)o);
                }
            })
        {
            if (execute == null)
                throw new ArgumentNullException(nameof(execute));
        }


        /// <summary>
        /// canExecute is called only after IsValidParameter passes, so the cast cannot throw, and
        /// an invalid parameter reports the command as disabled.
        /// </summary>
        public AsyncCommand(Func<T, Task> execute, Func<T, bool> canExecute) : base(
            async o =>
            {
                if (IsValidParameter(o))
                {
                    await execute((T)o);
                }
            },
            o => IsValidParameter(o) && canExecute((T)o))
        {
            if (execute == null)
                throw new ArgumentNullException(nameof(execute));

            if (canExecute == null)
                throw new ArgumentNullException(nameof(canExecute));
        }

        /// <summary>
        /// A block lambda without await resolves to the Action&lt;object&gt; base, so these run
        /// synchronously without the guard or busy tracking.
        /// </summary>
        public AsyncCommand(Action<T> execute)
            : base((o) =>
            {
                if (IsValidParameter(o))
                {
                    execute((T)o);
                }
            })
        {
            if (execute == null)
                throw new ArgumentNullException(nameof(execute));
        }

        public AsyncCommand(Action<T> execute, Func<T, bool> canExecute)
            : base((o) =>
            {
                if (IsValidParameter(o))
                {
                    execute((T)o);
                }
            },
            o => IsValidParameter(o) && canExecute((T)o))
        {
            if (execute == null)
                throw new ArgumentNullException(nameof(execute));

            if (canExecute == null)
                throw new ArgumentNullException(nameof(canExecute));
        }

        /// <summary>
        /// Accepts a non-null object only if it is a T, and accepts null when T is a reference type
        /// or a Nullable&lt;&gt;. For example, T=int rejects null and "5", while T=int? accepts
        /// null.
        /// </summary>
        private static bool IsValidParameter(object o)
        {
            if (o != null)
                return o is T;

            var t = typeof(T);
            return Nullable.GetUnderlyingType(t) != null || !t.GetTypeInfo().IsValueType;
        }
    }
}
