// Stand-in for DRAVEVIO's teach-pendant SDK (DRAVEVIO.Robotics.Tps), which runs on the pendant device and can't be had here.
using System.Drawing;
using System.Globalization;

namespace DRAVEVIO.Robotics.Tps.Windows.Forms
{
	/// <summary>
	/// A pendant font by its designer name: "Font", the size in points, and "b" for bold ("Font12b").
	/// </summary>
	public class DesignerFont
	{
		private Font _font;

		public DesignerFont(string name)
		{
			bool bold = name.EndsWith("b");
			string size = name.Substring(4, name.Length - (bold ? 5 : 4));
			_font = new Font("Tahoma", float.Parse(size, CultureInfo.InvariantCulture), bold ? FontStyle.Bold : FontStyle.Regular);
		}

		public Font Font
		{
			get
			{
				return (_font);
			}
		}
	}
}
