// Stand-in for DRAVEVIO's teach-pendant SDK (DRAVEVIO.Robotics.Tps), which runs on the pendant device and can't be had here.
namespace DRAVEVIO.Robotics.Tps.Windows.Forms
{
	/// <summary>
	/// How a ListView sorts its items.
	/// </summary>
	public enum SortOrder
	{
		None,
		Ascending,
		Descending
	}
}
