using System.Collections.Generic;

namespace DRAVEVIO.Robotics.Processes.PickMaster
{
	/// <summary>
	/// A flow: a master work area and its slaves, by their indexes.
	/// </summary>
	public class PmFlow
	{
		private string _name = "";
		/// <summary>
		/// Master and Slaves hold PmWorkarea.Index values, not list positions.
		/// </summary>
		private int _master;
		private List<int> _slaves = new List<int>();
		/// <summary>
		/// The dialog's OK sets this; in the tests a flow with master 3 gets 3.
		/// </summary>
		private short _currentQueueIndex;

		public string Name
		{
			get
			{
				return (_name);
			}
			set
			{
				_name = value;
			}
		}
		public int Master
		{
			get
			{
				return (_master);
			}
			set
			{
				_master = value;
			}
		}
		public List<int> Slaves
		{
			get
			{
				return (_slaves);
			}
		}
		public short CurrentQueueIndex
		{
			get
			{
				return (_currentQueueIndex);
			}
			set
			{
				_currentQueueIndex = value;
			}
		}
	}
}
