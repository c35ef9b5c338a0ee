namespace OnTrack.Utility.Messages
{
	/// <summary>
	/// Id selection for.
	/// </summary>
	public enum IdSelectionFor
	{
		/// <summary>
		/// With no explicit values, members number from 0 in declaration order, so new choices
		/// belong at the end.
		/// </summary>
		SCAN_CODE,
		ALTERNATE_CODE,
		SERIAL_NUMBER,
	};
}
