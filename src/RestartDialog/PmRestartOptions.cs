namespace DRAVEVIO.Robotics.Processes.PickMaster
{
	/// <summary>
	/// What a project allows on a restart.
	/// </summary>
	public class PmRestartOptions
	{
		/// <summary>
		/// False by default, which hides Redo last pick even when enabled.
		/// </summary>
		private bool _redoLastPick;

		public bool RedoLastPick
		{
			get
			{
				return (_redoLastPick);
			}
			set
			{
				_redoLastPick = value;
			}
		}
	}
}
