/*
 * Builds a small project whose flow has work area 1 as master and 2 and 3 as slaves, then opens
 * the restart view on it as a modal dialog. After the dialog closes it prints the option picked
 * and the flow's queue index. All view state must be set before ShowDialog, which blocks until the
 * dialog closes.
 */
using System;
using DRAVEVIO.Robotics.Tps.Resources;

namespace DRAVEVIO.Robotics.Processes.PickMaster.Example
{
	/// <summary>
	/// Opens the restart dialog as PickMaster's main view does when a flow stops, and prints what the operator chose.
	/// </summary>
	public class Program
	{
		[STAThread]
		public static void Main()
		{
			PmProject project = new PmProject();
			project.RestartOptions.RedoLastPick = true;
			project.WorkareaCollection.Add(NewWorkarea(1, "Infeeder", PMRC_TGTQUEUE_STATE.PMRC_TGTQUEUE_STATE_OK));
			project.WorkareaCollection.Add(NewWorkarea(2, "Pallet A", PMRC_TGTQUEUE_STATE.PMRC_TGTQUEUE_STATE_ERROR));
			project.WorkareaCollection.Add(NewWorkarea(3, "Pallet B", PMRC_TGTQUEUE_STATE.PMRC_TGTQUEUE_STATE_OK));
			project.ProductCollection.Add(NewProduct(1, "Box"));
			project.ProductCollection.Add(NewProduct(2, "Bag"));
			PmFlow flow = new PmFlow();
			flow.Name = "Flow1";
			flow.Master = 1;
			flow.Slaves.Add(2);
			flow.Slaves.Add(3);
			project.FlowCollection.Add(flow);

			TpsResourceManager resMan = new TpsResourceManager("DRAVEVIO.Robotics.Processes.PickMaster.Strings", typeof(PmViewRestart).Assembly);
			PmViewRestart view = new PmViewRestart(project, resMan);
			view.CurrentFlowName = flow.Name;
			view.recData = new PmUplink.ErrorRecDataArgs();
			// Queue index 1 and product 1 match the Infeeder and Box, so the master info reads
			// "Products left in layer: 4 Box" and "Current layer: 2".
			view.recData.Master.queue_index = 1;
			view.recData.Master.product_id = 1;
			view.recData.Master.rem_products_in_layer = 4;
			view.recData.Master.layer_number = 2;
			view.MasterInfoUpdate();
			// The third flag is the layer option, so Restart layer stays hidden. Enabling comes
			// before checking, since an asked option that is disabled falls back to the first
			// enabled one.
			view.EnableRestartButtons(true, true, false, true);
			view.SetRestartButtonChecked(PmProject.Options.OPT_REDO);
			view.ShowDialog();

			Console.WriteLine("RestartOption: {0}", view.RestartOption);
			Console.WriteLine("CurrentQueueIndex: {0}", flow.CurrentQueueIndex);
		}

		private static PmWorkarea NewWorkarea(int index, string name, PMRC_TGTQUEUE_STATE state)
		{
			PmWorkarea wa = new PmWorkarea();
			wa.Index = index;
			wa.Name = name;
			wa.QueueState = state;
			return (wa);
		}

		private static PmProduct NewProduct(int index, string name)
		{
			PmProduct prod = new PmProduct();
			prod.Index = index;
			prod.Name = name;
			return (prod);
		}
	}
}
