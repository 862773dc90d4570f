using System.Collections.Generic;

namespace DRAVEVIO.Robotics.Processes.PickMaster
{
	/// <summary>
	/// A PickMaster project: its flows, work areas and products, and what it allows on a restart.
	/// </summary>
	public class PmProject
	{
		/// <summary>
		/// The ways a stopped flow can go on.
		/// </summary>
		public enum Options
		{
			/// <summary>
			/// Cancel gives OPT_STOP; OK gives whichever of the other four is checked.
			/// </summary>
			OPT_CONTINUE,
			OPT_LAYER,
			OPT_PALLET,
			OPT_REDO,
			OPT_STOP
		}

		/// <summary>
		/// Created here with no setters, so callers fill these collections in place.
		/// </summary>
		private PmFlowCollection _flowCollection = new PmFlowCollection();
		private List<PmWorkarea> _workareaCollection = new List<PmWorkarea>();
		private List<PmProduct> _productCollection = new List<PmProduct>();
		/// <summary>
		/// Can hide a choice the caller enables: with RedoLastPick false, Redo stays hidden.
		/// </summary>
		private PmRestartOptions _restartOptions = new PmRestartOptions();

		public PmFlowCollection FlowCollection
		{
			get
			{
				return (_flowCollection);
			}
		}
		public List<PmWorkarea> WorkareaCollection
		{
			get
			{
				return (_workareaCollection);
			}
		}
		public List<PmProduct> ProductCollection
		{
			get
			{
				return (_productCollection);
			}
		}
		public PmRestartOptions RestartOptions
		{
			get
			{
				return (_restartOptions);
			}
		}
	}
}
