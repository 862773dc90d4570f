// Stand-in for DRAVEVIO's teach-pendant SDK (DRAVEVIO.Robotics.Tps), which runs on the pendant device and can't be had here.
namespace DRAVEVIO.Robotics.Tps.Windows.Forms
{
	/// <summary>
	/// The pendant's text box.
	/// </summary>
	public class TextBox : System.Windows.Forms.TextBox
	{
		private bool _caretVisible = true;
		private bool _selectionVisible = true;

		public bool CaretVisible
		{
			get
			{
				return (_caretVisible);
			}
			set
			{
				_caretVisible = value;
			}
		}
		public bool SelectionVisible
		{
			get
			{
				return (_selectionVisible);
			}
			set
			{
				_selectionVisible = value;
			}
		}
	}
}
