// Stand-in for DRAVEVIO's teach-pendant SDK (DRAVEVIO.Robotics.Tps), which runs on the pendant device and can't be had here.
namespace DRAVEVIO.Robotics.Tps.Windows.Forms
{
	/// <summary>
	/// The pendant's list view, sorted by the SDK's own SortOrder.
	/// </summary>
	public class ListView : System.Windows.Forms.ListView
	{
		private bool _showSelection = true;

		public bool ShowSelection
		{
			get
			{
				return (_showSelection);
			}
			set
			{
				_showSelection = value;
			}
		}
		public new SortOrder Sorting
		{
			get
			{
				return ((SortOrder)base.Sorting);
			}
			set
			{
				base.Sorting = (System.Windows.Forms.SortOrder)value;
			}
		}
	}
}
