namespace DRAVEVIO.Robotics.Processes.PickMaster
{
	/// <summary>
	/// A work area and the state of its target queue.
	/// </summary>
	public class PmWorkarea
	{
		private int _index;
		private string _name = "";
		/// <summary>
		/// ERROR marks the area in the dialog's list with image 0 and no leading spaces.
		/// </summary>
		private PMRC_TGTQUEUE_STATE _queueState;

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
		public PMRC_TGTQUEUE_STATE QueueState
		{
			get
			{
				return (_queueState);
			}
			set
			{
				_queueState = value;
			}
		}
	}
}
