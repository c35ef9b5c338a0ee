/*
 * Carries one tab's image name, text, command, selected state and online-only flag.
 */
using System.Windows.Input;

namespace OnTrack
{
	public class Tab
	{
		public string ImageName { get; set; }
		public ICommand Command{get;set;}
		public bool IsSelected {get;set;}
		public string Text{ get; set; }
		public bool IsOnlineOnly {get; set;}
	}

}
