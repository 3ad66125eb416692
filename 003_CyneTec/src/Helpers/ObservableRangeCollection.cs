/*
 * An ObservableCollection with batch operations that change the inner Items list directly,
 * skipping per-item notifications, and then raise a single Reset event so bound views reload once.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;

namespace CyneTec.Helpers
{
	public class ObservableRangeCollection<T> : ObservableCollection<T>
	{
		public ObservableRangeCollection() : base()
		{
		}

		public ObservableRangeCollection(IEnumerable<T> collection) : base(collection)
		{
		}

		public void AddRange(IEnumerable<T> collection)
		{
			// A null argument throws before any item changes, so no partial batch is left without
			// its Reset.
			if (collection == null)
			{
				throw new ArgumentNullException(nameof(collection));
			}

			foreach (T i in collection)
			{
				Items.Add(i);
			}

			// One Reset event covers the whole batch instead of one event per item.
			OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
		}

		public void RemoveRange(IEnumerable<T> collection)
		{
			if (collection == null)
			{
				throw new ArgumentNullException(nameof(collection));
			}

			foreach (T i in collection)
			{
				// Each value removes its first equal occurrence; values not present are skipped
				// silently.
				Items.Remove(i);
			}

			OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
		}

		/// <summary>
		/// Leaves the collection holding just this one item.
		/// </summary>
		public void Replace(T item) => ReplaceRange(new[] {item});

		public void ReplaceRange(IEnumerable<T> collection)
		{
			if (collection == null)
			{
				throw new ArgumentNullException(nameof(collection));
			}

			Items.Clear();
			foreach (T i in collection)
			{
				Items.Add(i);
			}

			OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
		}

		public void InsertRange(int index, IEnumerable<T> collection)
		{
			if (collection == null)
			{
				throw new ArgumentNullException(nameof(collection));
			}

			// Items go in one after another from index, keeping their source order; an index
			// beyond Count throws from the underlying list.
			int i = index;
			foreach (T item in collection)
			{
				Items.Insert(i, item);
				i++;
			}

			OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
		}
	}
}
