/*
 * Holds the display and command data for one menu entry, including whether it is online-only or
 * disabled.
 */
using System;
using System.Windows.Input;

namespace OnTrack.ViewModel
{
	public class MenuItem
	{
		public string ImageName { get; set; }
		public ICommand Command { get; set; }
		public Boolean IsOnlineOnly{ get; set; }
		public string Title { get; set; }

		public bool IsDisabled { get; set; }

		public MenuItem()
		{
		
		}
	}
}
