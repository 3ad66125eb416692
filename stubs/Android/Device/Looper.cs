// Stand-in of the device's main thread (Android's main Looper) and MAUI's dispatcher on it: one thread runs posted work in order.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using Microsoft.Maui.Dispatching;

namespace Stubs.Device;

/// <summary>The main thread's message queue. The thread that calls <see cref="Loop"/> becomes the main thread.</summary>
public sealed class Looper : SynchronizationContext
{
	readonly Queue<Action> _queue = new ();
	readonly object _lock = new ();
	Thread? _thread;
	long _lastWork = Stopwatch.GetTimestamp ();

	public bool IsMainThread => _thread == Thread.CurrentThread;

	/// <summary>Makes the calling thread the main thread (until another thread loops).</summary>
	public void Enter ()
	{
		_thread = Thread.CurrentThread;
		SetSynchronizationContext (this);
	}

	public override void Post (SendOrPostCallback d, object? state) => Post (() => d (state));

	public override void Send (SendOrPostCallback d, object? state)
	{
		if (IsMainThread) {
			d (state);
			return;
		}
		using var done = new ManualResetEventSlim ();
		Exception? error = null;
		Post (() => {
			try { d (state); } catch (Exception e) { error = e; } finally { done.Set (); }
		});
		done.Wait ();
		if (error != null)
			throw error;
	}

	public override SynchronizationContext CreateCopy () => this;

	public void Post (Action action)
	{
		lock (_lock) {
			_queue.Enqueue (action);
			Monitor.PulseAll (_lock);
		}
	}

	public void PostDelayed (TimeSpan delay, Action action)
	{
		if (delay <= TimeSpan.Zero) {
			Post (action);
			return;
		}
		Timer? timer = null;
		timer = new Timer (_ => { timer!.Dispose (); Post (action); }, null, delay, Timeout.InfiniteTimeSpan);
	}

	/// <summary>Runs queued work on the calling (main) thread until <paramref name="until"/> holds, or the time is up.
	/// Returns whether the condition held.</summary>
	public bool Loop (Func<bool> until, TimeSpan timeout)
	{
		Enter ();
		var end = timeout == Timeout.InfiniteTimeSpan ? long.MaxValue : Stopwatch.GetTimestamp () + (long) (timeout.TotalSeconds * Stopwatch.Frequency);
		while (true) {
			if (until ())
				return true;
			Action? next = null;
			lock (_lock) {
				var left = end - Stopwatch.GetTimestamp ();
				if (left <= 0)
					return false;
				if (_queue.Count == 0)
					Monitor.Wait (_lock, TimeSpan.FromSeconds (Math.Min ((double) left / Stopwatch.Frequency, 0.05)));
				if (_queue.Count > 0)
					next = _queue.Dequeue ();
			}
			if (next == null)
				continue;
			_lastWork = Stopwatch.GetTimestamp ();
			try {
				next ();
			} catch (Exception e) {
				// An exception thrown on Android's main thread ends the app; here it is reported and the device goes on.
				Console.Error.WriteLine ($"[main thread] unhandled {e}");
				Phone.Crashes.Add (e);
			}
		}
	}

	/// <summary>Runs the queue until no work has come for <paramref name="quiet"/> (at most <paramref name="timeout"/>).</summary>
	public void Settle (TimeSpan quiet, TimeSpan timeout)
	{
		_lastWork = Stopwatch.GetTimestamp ();
		Loop (() => Stopwatch.GetElapsedTime (_lastWork) >= quiet, timeout);
	}
}

/// <summary>MAUI's dispatcher on the main <see cref="Looper"/>.</summary>
sealed class LooperDispatcher (Looper looper) : IDispatcher
{
	public bool IsDispatchRequired => !looper.IsMainThread;

	public bool Dispatch (Action action)
	{
		looper.Post (action);
		return true;
	}

	public bool DispatchDelayed (TimeSpan delay, Action action)
	{
		looper.PostDelayed (delay, action);
		return true;
	}

	public IDispatcherTimer CreateTimer () => new LooperTimer (looper);
}

sealed class LooperDispatcherProvider (LooperDispatcher dispatcher, Looper looper) : IDispatcherProvider
{
	// As on Android, only the thread with a looper (the main thread) has a dispatcher.
	public IDispatcher? GetForCurrentThread () => looper.IsMainThread ? dispatcher : null;
}

sealed class LooperTimer (Looper looper) : IDispatcherTimer
{
	int _generation;

	public TimeSpan Interval { get; set; }
	public bool IsRepeating { get; set; } = true;
	public bool IsRunning { get; private set; }
	public event EventHandler? Tick;

	public void Start ()
	{
		if (IsRunning)
			return;
		IsRunning = true;
		Schedule (++_generation);
	}

	public void Stop ()
	{
		IsRunning = false;
		_generation++;
	}

	void Schedule (int generation) => looper.PostDelayed (Interval, () => {
		if (!IsRunning || generation != _generation)
			return;
		if (!IsRepeating)
			IsRunning = false;
		Tick?.Invoke (this, EventArgs.Empty);
		if (IsRunning && generation == _generation)
			Schedule (generation);
	});
}
