// Stand-in for DRAVEVIO's teach-pendant SDK (DRAVEVIO.Robotics.Tps), which runs on the pendant device and can't be had here.
using System.Windows.Forms;

namespace DRAVEVIO.Robotics.Tps.Windows.Forms
{
	/// <summary>
	/// The bar at the foot of a view: its menu items stand on it as buttons.
	/// </summary>
	public class CommandBar : Panel
	{
		public Control.ControlCollection MenuItems
		{
			get
			{
				return (this.Controls);
			}
		}
	}
}
