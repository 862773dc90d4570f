// Stand-in for DRAVEVIO's teach-pendant SDK (DRAVEVIO.Robotics.Tps), which runs on the pendant device and can't be had here.
using System;

namespace DRAVEVIO.Robotics.GTPU
{
	/// <summary>
	/// What a pendant message box hands to the handler of its closing.
	/// </summary>
	public class MessageBoxEventArgs : EventArgs
	{
	}
}
