/*
 * Builds a fresh project per test, with a flow whose master is work area 3 and slaves 1 and 2,
 * plus a fourth work area in no flow, and opens the restart view on it modelessly. Each test
 * drives the view through the calls the main view uses. It then checks the texts read from the
 * string resources, the work area list, the master info lines, which restart buttons are shown and
 * checked, and what OK and Cancel leave in RestartOption.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DRAVEVIO.Robotics.Processes.PickMaster;
using DRAVEVIO.Robotics.Tps.Resources;
using Xunit;

namespace RestartDialog.Tests
{
	/// <summary>
	/// The restart dialog's jobs, run as PickMaster's main view runs them: a shown dialog on the library's own resources.
	/// </summary>
	public class PmViewRestartTests
	{
		private PmProject _project = new PmProject();
		private PmFlow _flow = new PmFlow();
		private PmViewRestart _view;

		/// <summary>
		/// xUnit builds a new instance for each test, so every test gets its own project and view.
		/// </summary>
		public PmViewRestartTests()
		{
			AddWorkarea(1, "Infeeder", PMRC_TGTQUEUE_STATE.PMRC_TGTQUEUE_STATE_OK);
			AddWorkarea(2, "Pallet A", PMRC_TGTQUEUE_STATE.PMRC_TGTQUEUE_STATE_ERROR);
			AddWorkarea(3, "Pallet B", PMRC_TGTQUEUE_STATE.PMRC_TGTQUEUE_STATE_OK);
			// Work area 4 belongs to no flow, so the list test also checks that it stays out.
			AddWorkarea(4, "Other flow's", PMRC_TGTQUEUE_STATE.PMRC_TGTQUEUE_STATE_OK);
			PmProduct prod = new PmProduct();
			prod.Index = 7;
			prod.Name = "Box";
			_project.ProductCollection.Add(prod);
			_project.RestartOptions.RedoLastPick = true;
			_flow.Name = "Flow1";
			_flow.Master = 3;
			_flow.Slaves.Add(1);
			_flow.Slaves.Add(2);
			_project.FlowCollection.Add(_flow);
			_view = new PmViewRestart(_project, new TpsResourceManager("DRAVEVIO.Robotics.Processes.PickMaster.Strings", typeof(PmViewRestart).Assembly));
			// The view is shown so that its controls report Visible as set, since a control on a
			// hidden form reads Visible false.
			_view.Show();
		}

		private void AddWorkarea(int index, string name, PMRC_TGTQUEUE_STATE state)
		{
			PmWorkarea wa = new PmWorkarea();
			wa.Index = index;
			wa.Name = name;
			wa.QueueState = state;
			_project.WorkareaCollection.Add(wa);
		}

		/// <summary>
		/// Only the view's direct child controls are read, so texts inside nested containers are
		/// not collected.
		/// </summary>
		private List<string> Texts()
		{
			List<string> texts = new List<string>();
			foreach (Control c in _view.Controls)
			{
				texts.Add(c.Text);
			}
			return (texts);
		}

		private void SetMasterInfo(int productId, int remaining, int layer)
		{
			_view.recData = new PmUplink.ErrorRecDataArgs();
			// Queue index 3 is Pallet B, the flow's master.
			_view.recData.Master.queue_index = 3;
			_view.recData.Master.product_id = productId;
			_view.recData.Master.rem_products_in_layer = remaining;
			_view.recData.Master.layer_number = layer;
			_view.MasterInfoUpdate();
		}

		[Fact]
		public void OpenShowsEveryTextFromTheResources()
		{
			List<string> texts = Texts();
			Assert.Contains("The flow has stopped. Select how to restart it.", texts);
			Assert.Contains("Work area status", texts);
			Assert.Contains("Restart option", texts);
			Assert.Equal(new string[] { "      Continue", "      Redo last pick", "      Restart layer", "      Next pallet", "OK", "Cancel" },
				new string[] { _view.rButtonContinue.Text, _view.rButtonRedoLastPick.Text, _view.rButtonLayer.Text, _view.rButtonPallet.Text, _view.ItemOK.Text, _view.ItemCancel.Text });
		}

		[Fact]
		public void FlowListsItsMasterThenSlavesWithTheErrorMarked()
		{
			_view.CurrentFlowName = "Flow1";
			System.Windows.Forms.ListView list = null;
			foreach (Control c in _view.Controls)
			{
				if (c is System.Windows.Forms.ListView)
				{
					list = (System.Windows.Forms.ListView)c;
				}
			}
			List<string> items = new List<string>();
			foreach (System.Windows.Forms.ListViewItem item in list.Items)
			{
				items.Add(item.Text + ":" + item.ImageIndex);
			}
			// The expected order is the master, then the slaves as added. The work area in error
			// carries image 0 and no padding, and the others carry no image and six leading
			// spaces.
			Assert.Equal(new string[] { "      Pallet B:-1", "      Infeeder:-1", "Pallet A:0" }, items);
			Assert.Equal(16, list.LargeImageList.Images[0].Width);
		}

		[Fact]
		public void MasterInfoShowsWorkareaKnownProductAndLayer()
		{
			SetMasterInfo(7, 3, 2);
			List<string> texts = Texts();
			Assert.Contains("Pallet B", texts);
			Assert.Contains("Products left in layer: 3 Box", texts);
			Assert.Contains("Current layer: 2", texts);
		}

		/// <summary>
		/// A remaining count below zero reads N/A, and zero reads 0 with no noun. A layer of zero
		/// or less reads N/A. An unknown product id gives "product" or "products" by count.
		/// </summary>
		[Theory]
		[InlineData(7, -1, 1, "Products left in layer: N/A", "Current layer: 1")]
		[InlineData(7, 0, 0, "Products left in layer: 0", "Current layer: N/A")]
		[InlineData(99, 1, -1, "Products left in layer: 1 product", "Current layer: N/A")]
		[InlineData(99, 5, 4, "Products left in layer: 5 products", "Current layer: 4")]
		public void MasterInfoFallsBackWhenNoProductIsKnown(int productId, int remaining, int layer, string products, string currentLayer)
		{
			SetMasterInfo(productId, remaining, layer);
			List<string> texts = Texts();
			Assert.Contains(products, texts);
			Assert.Contains(currentLayer, texts);
		}

		[Fact]
		public void DisabledOptionIsHidden()
		{
			// The third flag controls Restart layer, which ends hidden and disabled.
			_view.EnableRestartButtons(true, true, false, true);
			Assert.True(_view.rButtonContinue.Visible && _view.rButtonRedoLastPick.Visible && _view.rButtonPallet.Visible);
			Assert.False(_view.rButtonLayer.Visible || _view.rButtonLayer.Enabled);
		}

		[Fact]
		public void RedoIsHiddenWhenTheProjectDoesNotAllowIt()
		{
			_project.RestartOptions.RedoLastPick = false;
			_view.EnableRestartButtons(true, true, true, true);
			Assert.False(_view.rButtonRedoLastPick.Visible);
		}

		[Fact]
		public void ContinueIsOfferedWhenAnyOptionIsOff()
		{
			// With the first and last flags false, Continue is still expected to be shown and
			// enabled.
			_view.EnableRestartButtons(false, true, true, false);
			Assert.True(_view.rButtonContinue.Visible && _view.rButtonContinue.Enabled);
		}

		[Fact]
		public void AskedOptionIsChecked()
		{
			_view.EnableRestartButtons(true, true, true, true);
			_view.SetRestartButtonChecked(PmProject.Options.OPT_LAYER);
			Assert.True(_view.rButtonLayer.Checked);
			Assert.False(_view.rButtonContinue.Checked);
		}

		[Fact]
		public void DisabledAskedOptionFallsBackToTheFirstEnabled()
		{
			// Redo is asked but its flag is off, so Continue, the first enabled option, is checked
			// instead.
			_view.EnableRestartButtons(true, false, true, true);
			_view.SetRestartButtonChecked(PmProject.Options.OPT_REDO);
			Assert.True(_view.rButtonContinue.Checked);
			Assert.False(_view.rButtonRedoLastPick.Checked);
		}

		[Fact]
		public void OkSetsTheCheckedOptionAndTheMastersQueue()
		{
			_view.CurrentFlowName = "Flow1";
			_view.EnableRestartButtons(true, true, true, true);
			_view.SetRestartButtonChecked(PmProject.Options.OPT_PALLET);
			// PerformClick runs the OK handler as a tap would, and closing a form shown modelessly
			// disposes it, which the last assert checks.
			_view.ItemOK.PerformClick();
			Assert.Equal(PmProject.Options.OPT_PALLET, _view.RestartOption);
			// No error data is set in this test, so the expected 3 matches the flow's master, work
			// area 3.
			Assert.Equal(3, _flow.CurrentQueueIndex);
			Assert.True(_view.IsDisposed);
		}

		[Fact]
		public void CancelStops()
		{
			// Cancel is clicked with no other setup, and the option still reads OPT_STOP.
			_view.ItemCancel.PerformClick();
			Assert.Equal(PmProject.Options.OPT_STOP, _view.RestartOption);
			Assert.True(_view.IsDisposed);
		}
	}
}
