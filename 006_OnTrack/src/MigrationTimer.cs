/*
 * Repeating timer built on a cancellation source. After dueTime it runs the callback on the thread
 * pool every period milliseconds, until it is cancelled or DBMigration says to stop, and in the
 * latter case it publishes a visibility message.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using MvvmCross.Platform;
using MvvmCross.Plugins.Messenger;
using OnTrack.DataLayer;

namespace OnTrack
{
	public class MigrationTimer : CancellationTokenSource, IDisposable
	{
		public MigrationTimer(MigrationTimerCallback callback, object state, int dueTime, int period)
		{
			// If cancellation comes during the first delay, that task ends cancelled and
			// OnlyOnRanToCompletion skips the loop entirely.
			Task.Delay(dueTime, Token)
				.ContinueWith
				(
					async (t, s) =>
					{
						var tuple = (Tuple<MigrationTimerCallback, object>)s;
						while (true)
						{
							if (IsCancellationRequested)
								break;

							//Stop timer
							if (DBMigration.ShouldStopTimer())
							{
								var messenger = Mvx.Resolve<IMvxMessenger>();
								messenger.Publish(new MigrationTimerVisibilityMessage(this));
								break;
							}
							Task.Run(() => tuple.Item1(tuple.Item2));
							// This wait ignores the token, so cancellation is noticed only at the
							// next loop check.
							await Task.Delay(period);
						}
					},
					Tuple.Create(callback, state),
					CancellationToken.None,
					TaskContinuationOptions.OnlyOnRanToCompletion | TaskContinuationOptions.ExecuteSynchronously,
					TaskScheduler.Default
				);
		}

		/// <summary>
		/// Because the class lists IDisposable again, disposing through that interface reaches this
		/// method, which cancels the loop.
		/// </summary>
		public new void Dispose()
		{
			Cancel();
		}
	}
}
