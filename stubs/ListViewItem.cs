// Stand-in for DRAVEVIO's teach-pendant SDK (DRAVEVIO.Robotics.Tps), which runs on the pendant device and can't be had here.
namespace DRAVEVIO.Robotics.Tps.Windows.Forms
{
	/// <summary>
	/// An item of the pendant's ListView.
	/// </summary>
	public class ListViewItem : System.Windows.Forms.ListViewItem
	{
	}
}
