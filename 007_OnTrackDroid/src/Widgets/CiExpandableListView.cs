using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace OnTrack.Droid.Widgets
{
	/// <summary>
	/// Expandable list of the app's screens and side menu, with every group open at once.
	/// </summary>
	public class CiExpandableListView : ExpandableListView
	{
		public CiExpandableListView(Context context) : base(context)
		{
		}

		public CiExpandableListView(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}

		public CiExpandableListView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
		{
		}

		protected CiExpandableListView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// Opens every group of the adapter; without an adapter it does nothing.
		/// </summary>
		public void ExpandAllGroups()
		{
			if (ExpandableListAdapter == null)
			{
				return;
			}
			for (int i = 0; i < ExpandableListAdapter.GroupCount; i++)
			{
				ExpandGroup(i);
			}
		}
	}
}
