/*
 * Transfer processing contracts: a processor runs all transfers, a status check for one cart, or a
 * pending transfer for one cart, and reports progress to registered listeners.
 * ITransferNotificationService combines the status and pending callbacks with whole-run start and
 * completion, so one registered object can handle all three kinds. Listeners that only need
 * pending callbacks register separately.
 */
using System.Threading.Tasks;

namespace OnTrack
{
	public interface ITransferNotificationService : ITransferStatusNotificationService, ITransferPendingNotificationService
	{
		void OnAllTransferServiceStarted();
		void OnAllTransferServiceCompleted();
	}

	public interface ITransferStatusNotificationService
	{
		void OnTransferStatusJobStarted();
		void OnTransferStatusJobDone();
	}
    
	public interface ITransferPendingNotificationService
	{
		void OnPeningTransferJobStarted(string transferCartId);
		/// <summary>
		/// newTransferCartId and errorType default to empty strings, so a caller that omits them
		/// passes "" rather than null.
		/// </summary>
		void OnPendingTransferJobCompleted(string transferCartId, string status, string newTransferCartId = "", string errorType = "");
	}
    

	public interface ITransferProcessorService
	{
		void RegisterAllTransferNotificationDelegate(ITransferNotificationService _transferNotification);
		void UnregisterAllTransferNotificationDelegate(ITransferNotificationService _transferNotification);
		void RegisterPendingNotificationDelegate(ITransferPendingNotificationService _transferPendingNotification);
		void UnregisterPendingNotificationDelegate(ITransferPendingNotificationService _transferPendingNotification);
		Task StartAllTransfers();
		Task<int> StartTransferStatus(string transferCartId);
		Task<int> StartPendingTransfer(string transferCartId);
	}
}
