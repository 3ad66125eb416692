/*
 * Runs queued async jobs one at a time in arrival order, and cancels the running job's token
 * whenever a new job is queued.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace CyneTec.Helpers
{
	public class TaskQueue
	{
		private readonly object _lockObject = new();
		private Queue<Func<CancellationToken, Task>> _taskQueue = new();
		private CancellationTokenSource _cancellationTokenSource = new();
		private bool _isProcessingQueue;

		public void Enqueue(Func<CancellationToken, Task> task)
		{
			lock (_lockObject)
			{
				_taskQueue.Enqueue(task);
			}

			CancelCurrentAndProcessQueue();
		}

		private void CancelCurrentAndProcessQueue()
		{
			lock (_lockObject)
			{
				if (_isProcessingQueue)
				{
					// The running job sees its token cancelled, and the fresh source supplies the
					// token for jobs dequeued afterwards.
					_cancellationTokenSource.Cancel();
					_cancellationTokenSource = new CancellationTokenSource();
				}
			}

			ProcessQueueAsync();
		}

		private async void ProcessQueueAsync()
		{
			lock (_lockObject)
			{
				// Only one processing loop runs at a time; a second call returns here, and the
				// running loop picks up the new item.
				if (_isProcessingQueue || _taskQueue.Count == 0) return;
				_isProcessingQueue = true;
			}

			while (true)
			{
				Func<CancellationToken, Task> task;
				lock (_lockObject)
				{
					if (_taskQueue.Count == 0)
					{
						// Clearing the flag under the lock lets the next Enqueue start a new loop.
						_isProcessingQueue = false;
						break;
					}
					task = _taskQueue.Dequeue();
				}

				try
				{
					// Task exceptions are caught here so they do not escape this async void method.
					await task(_cancellationTokenSource.Token);
				}
				catch (OperationCanceledException)
				{
					// ignore
				}
				catch (Exception)
				{
					// ignore
				}

				if (_cancellationTokenSource.IsCancellationRequested)
				{
					break;
				}
			}

			_isProcessingQueue = false;
		}
	}
}
