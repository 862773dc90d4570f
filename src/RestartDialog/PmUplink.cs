using System;

namespace DRAVEVIO.Robotics.Processes.PickMaster
{
	/// <summary>
	/// PickMaster's link to the robot controller: here only the data that it hands to the views.
	/// </summary>
	public class PmUplink
	{
		/// <summary>
		/// A work area's error-recovery data, as the controller sends it.
		/// </summary>
		public struct ErrorRecData
		{
			/// <summary>
			/// Names the work area by its Index; 3 shows Pallet B.
			/// </summary>
			public int queue_index;
			public int product_id;
			/// <summary>
			/// Below 0 shows N/A, 0 shows 0; layer_number 0 or below shows N/A.
			/// </summary>
			public int rem_products_in_layer;
			public int layer_number;
		}

		/// <summary>
		/// The error-recovery data of a stopped flow.
		/// </summary>
		public class ErrorRecDataArgs : EventArgs
		{
			/// <summary>
			/// A field of struct type, so recData.Master.x = ... sets it in place.
			/// </summary>
			public ErrorRecData Master;
		}
	}
}
