/*
 * A single parameterless CheckMandatory call with no result, for implementers to supply.
 */
namespace OnTrack.ViewModel.DataModels
{
	public interface ICheckMandatory
	{
		void CheckMandatory();
	}
}
