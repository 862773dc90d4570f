// Stand-in for DRAVEVIO's teach-pendant SDK (DRAVEVIO.Robotics.Tps), which runs on the pendant device and can't be had here.
using System.Windows.Forms;

namespace DRAVEVIO.Robotics.Tps.Windows.Forms
{
	/// <summary>
	/// A pendant view: a borderless form that closes itself.
	/// </summary>
	public class TpsForm : Form
	{
		public TpsForm()
		{
			this.FormBorderStyle = FormBorderStyle.None;
		}

		protected void CloseMe()
		{
			this.Close();
		}
	}
}
