using System.Collections.Generic;

namespace DRAVEVIO.Robotics.Processes.PickMaster
{
	/// <summary>
	/// The flows of a project, found by name.
	/// </summary>
	public class PmFlowCollection : List<PmFlow>
	{
		/// <summary>
		/// Exact, case-sensitive match; with duplicate names the first wins, and no match gives
		/// null.
		/// </summary>
		public PmFlow Item(string name)
		{
			foreach (PmFlow flow in this)
			{
				if (flow.Name == name)
				{
					return (flow);
				}
			}
			return (null);
		}
	}
}
