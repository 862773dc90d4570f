// Stand-in for DRAVEVIO's teach-pendant SDK (DRAVEVIO.Robotics.Tps), which runs on the pendant device and can't be had here.
using System.Drawing;
using System.Windows.Forms;

namespace DRAVEVIO.Robotics.Tps.Windows.Forms
{
	/// <summary>
	/// An item of a CommandBar: a button at the bar's left end, or at its right end when DockToRight.
	/// </summary>
	public class MenuItem : Button
	{
		private Image _imageSelected;
		private bool _checked;
		private bool _pressed;
		private int _index;

		public MenuItem()
		{
			this.Dock = DockStyle.Left;
		}

		public Image ImageSelected
		{
			get
			{
				return (_imageSelected);
			}
			set
			{
				_imageSelected = value;
			}
		}
		public bool Checked
		{
			get
			{
				return (_checked);
			}
			set
			{
				_checked = value;
			}
		}
		public bool Pressed
		{
			get
			{
				return (_pressed);
			}
			set
			{
				_pressed = value;
			}
		}
		public int Index
		{
			get
			{
				return (_index);
			}
			set
			{
				_index = value;
			}
		}
		public bool DockToRight
		{
			get
			{
				return (this.Dock == DockStyle.Right);
			}
			set
			{
				this.Dock = value ? DockStyle.Right : DockStyle.Left;
			}
		}
	}
}
