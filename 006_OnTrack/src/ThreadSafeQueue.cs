/*
 * A Queue<T> whose Count, Clear, Dequeue, Enqueue and TrimExcess each run under one private lock.
 */
using System.Collections.Generic;

namespace OnTrack
{
	public class ThreadSafeQueue<T> : Queue<T>
	{
		private readonly object _LockObject = new object();


		/// <summary>
		/// The locks apply only through a ThreadSafeQueue&lt;T&gt; reference, because these members
		/// hide the Queue&lt;T&gt; ones with new rather than override them.
		/// </summary>
		public new int Count
		{
			get
			{
				int nCount;
				lock (_LockObject) { nCount = base.Count; }
				return nCount;
			}
		}

		// individual methods are now thread-safe
		public new void Clear()

		{

			lock (_LockObject) { base.Clear(); }

		}

		/// <summary>
		/// A Count check followed by Dequeue takes the lock twice, so another thread can empty the
		/// queue in between.
		/// </summary>
		public new T Dequeue()
		{
			T item;
			lock (_LockObject) { item = base.Dequeue(); }
			return item;
		}

		public new void Enqueue(T item)
		{
			lock (_LockObject) { base.Enqueue(item); }
		}

		public new void TrimExcess()
		{
			lock (_LockObject) { base.TrimExcess(); }

		}
	}
}
