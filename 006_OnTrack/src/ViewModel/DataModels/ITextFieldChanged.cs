/*
 * Text-change callback taking a cell index, an emptiness flag and an optional item.
 */
namespace OnTrack.ViewModel.DataModels
{
	public interface ITextFieldChanged
	{
		void OnTextChanged(int cellIndex, bool isFieldEmpty, TableViewItem item = null);
	}
}
