/*
 * Timer built on a cancellation source: after dueTime ms it runs the callback with its state, then
 * again every period ms until cancelled, or only once when period is 0.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace OnTrack
{
	internal sealed class OTTimer : CancellationTokenSource, IDisposable
	{
		public OTTimer(TimerCallback callback, object state, Int32 dueTime, Int32 period)
		{
			// The continuation runs only if the first delay completes, so cancelling before
			// dueTime means the callback never fires.
			Task.Delay(dueTime, Token).ContinueWith(async (t, s) =>
			{
				var tuple = (Tuple<TimerCallback, Object>)s;
				while (true)
				{
					if (IsCancellationRequested) break;
					// Not awaited, so a callback slower than period can overlap the next one.
					Task.Run(() => tuple.Item1(tuple.Item2));
					if (period == 0) break;
					await Task.Delay(period);
				}
			}, Tuple.Create(callback, state), CancellationToken.None, TaskContinuationOptions.OnlyOnRanToCompletion | TaskContinuationOptions.ExecuteSynchronously, TaskScheduler.Default);
		}

		public void Dispose()
		{
			Cancel();
		}
	}
}
