namespace DRAVEVIO.Robotics.Processes.PickMaster
{
	/// <summary>
	/// The states of a work area's target queue.
	/// </summary>
	public enum PMRC_TGTQUEUE_STATE
	{
		/// <summary>
		/// First member, so it is the default: a new work area's queue starts OK.
		/// </summary>
		PMRC_TGTQUEUE_STATE_OK,
		PMRC_TGTQUEUE_STATE_ERROR
	}
}
