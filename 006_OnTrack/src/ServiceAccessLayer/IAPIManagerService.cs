/*
 * Sends service requests either directly as an awaitable task or through a queue, and supports
 * logout handling and clearing the queue.
 */
using System.Threading.Tasks;
using OnTrack.ServiceLayer;

namespace OnTrack.ServiceAccessLayer
{
	public interface IAPIManagerService
	{
		Task ProcessRequest(BaseRequest request);

		void EnqueueRequest(BaseRequest request);

		void HandleLogout();

		void ClearApiQueue ();
	}
}
