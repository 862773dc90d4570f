/*
 * Lets the user choose how a flow restarts. The form lists the flow's workareas, puts a warning
 * icon on any whose queue is in error, and shows the master workarea's product and layer status
 * from error-recovery data. The caller builds it with a project and a resource manager, sets
 * CurrentFlowName to fill the list, assigns recData and calls MasterInfoUpdate, then calls
 * EnableRestartButtons before SetRestartButtonChecked, because the latter reads each button's
 * Enabled state. OK stores the checked option and the master's queue index on the matching flow,
 * while Cancel stores OPT_STOP; both close the form, and the caller then reads RestartOption.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.Robotics;
using DRAVEVIO.Robotics.GTPU;
using DRAVEVIO.Robotics.Tps;
using DRAVEVIO.Robotics.Tps.Windows.Forms;
using DRAVEVIO.Robotics.Tps.Resources;

namespace DRAVEVIO.Robotics.Processes.PickMaster
{
	/// <summary>
	/// Dialog for selecting how to restart a flow.
	/// </summary>
	public class PmViewRestart : TpsForm
	{
		// ----------------------------------------------
		// for internal use
		// ----------------------------------------------
		private CommandBar _cmdBarRestart;
		/// <summary>
		/// These are the command bar's OK and Cancel entries, exposed read-only through ItemOK and
		/// ItemCancel; DRAVEVIOInitialize wires their Click handlers.
		/// </summary>
		private DRAVEVIO.Robotics.Tps.Windows.Forms.MenuItem _mItemOK;
		private DRAVEVIO.Robotics.Tps.Windows.Forms.MenuItem _mItemCancel;
		#region Private fields
		private DRAVEVIO.Robotics.Tps.Windows.Forms.TextBox textBoxRestart;
		private DRAVEVIO.Robotics.Tps.Windows.Forms.TextBox textBoxFlows;
		private DRAVEVIO.Robotics.Tps.Windows.Forms.TextBox textBoxRestartOption;
		private DRAVEVIO.Robotics.Tps.Windows.Forms.TextBox textBoxMasterWAName;
		private DRAVEVIO.Robotics.Tps.Windows.Forms.TextBox textBoxLayerInfo;
		private DRAVEVIO.Robotics.Tps.Windows.Forms.TextBox textBoxProductInfo;
		private TpsResourceManager _ResMan;
		private DRAVEVIO.Robotics.Tps.Windows.Forms.ListView listWorkareas;
		#endregion Private fields

		/// <summary>
		/// Its workarea, flow and product collections are searched by index or name in every lookup
		/// below.
		/// </summary>
		private PmProject _pmProject;
		private string _currentFlowName = "";
		private PmFlow _currentFlow;
		private System.Windows.Forms.ImageList _imgList;
		private string _currentmasterwainfo = "";
		private string _currentproductinfo = "";
		private string _currentlayerinfo = "";
		/// <summary>
		/// mitemOK_Click overwrites this with the master workarea's index when one matches.
		/// </summary>
		private short _current_queueindex;

		// ----------------------------------------------
		// public members
		// ----------------------------------------------
		public PmProject.Options _restartOption;
		/// <summary>
		/// Must be assigned before MasterInfoUpdate runs; its Master fields drive the three status
		/// text boxes.
		/// </summary>
		public PmUplink.ErrorRecDataArgs recData;
		public RadioButton rButtonContinue;
		public RadioButton rButtonRedoLastPick;
		public RadioButton rButtonPallet;
		public RadioButton rButtonLayer;

		public PmViewRestart(PmProject PmProj, TpsResourceManager ResMan)
		{
			_pmProject = PmProj;
			_ResMan = ResMan;
			// With this default, a caller that reads RestartOption without either menu item being
			// clicked gets OPT_CONTINUE.
			_restartOption = PmProject.Options.OPT_CONTINUE;
			InitializeComponent();
			// Runs after InitializeComponent because it sets text on, and hooks events to,
			// controls that method creates.
			DRAVEVIOInitialize();
		}

		/// <summary>
		/// Read by the caller once the form closes; OK sets it from the checked radio button,
		/// Cancel sets OPT_STOP.
		/// </summary>
		public PmProject.Options RestartOption
		{
			get
			{
				return (_restartOption);
			}
			set
			{
				_restartOption = value;
			}
		}
		public DRAVEVIO.Robotics.Tps.Windows.Forms.MenuItem ItemOK
		{
			get
			{
				return (_mItemOK);
			}
		}
		public DRAVEVIO.Robotics.Tps.Windows.Forms.MenuItem ItemCancel
		{
			get
			{
				return (_mItemCancel);
			}
		}

		public string CurrentFlowName
		{
			get
			{
				return (_currentFlowName);
			}
			set
			{
				// Clearing first keeps rows from an earlier flow out of the list when this is set
				// again.
				this.listWorkareas.Items.Clear();
				_currentFlowName = value;
				_currentFlow = _pmProject.FlowCollection.Item(_currentFlowName);
				// A fresh list holding only the warning image, so ImageIndex 0 on a row always
				// means the workarea is in error.
				_imgList = new System.Windows.Forms.ImageList();
				_imgList.Images.Add(_ResMan.GetImage("PmWarning16.gif"));
				//Set the Large imagelist of listview
				this.listWorkareas.LargeImageList = _imgList;								
				DRAVEVIO.Robotics.Tps.Windows.Forms.ListViewItem newItem;
				
				// Convert queue values to workarea names for WA Listbox
				foreach (PmWorkarea wa in _pmProject.WorkareaCollection)
				{
					// Only the first workarea matching the master index is added, and it always
					// heads the list.
					if (wa.Index == _currentFlow.Master)
					{
						newItem = new DRAVEVIO.Robotics.Tps.Windows.Forms.ListViewItem();
						newItem.Text = wa.Name;
						//determine which workarea is in error and select image index to 
						// indicate an error
						if (wa.QueueState == PMRC_TGTQUEUE_STATE.PMRC_TGTQUEUE_STATE_ERROR) 
						{
							newItem.ImageIndex = 0;
							newItem.Text = wa.Name; 
						}
						else 
						{
							// Rows without the icon are padded with six spaces so their names line
							// up with rows that carry it.
							newItem.Text = ("      " + wa.Name);
						}
						
						this.listWorkareas.Items.Add(newItem);
						break;
					}
				}
				foreach(object o in _currentFlow.Slaves)
				{
					foreach (PmWorkarea wa in _pmProject.WorkareaCollection)
					{
						// Each slave entry is converted to a short, so a value outside the short
						// range throws here; the inner loop does not break, so every workarea
						// sharing that index gets its own row.
						if (wa.Index == System.Convert.ToInt16(o))
						{
							newItem = new DRAVEVIO.Robotics.Tps.Windows.Forms.ListViewItem();
							newItem.Text = wa.Name;
							//determine which workarea is in error and select image index to 
							// indicate an error
							if (wa.QueueState == PMRC_TGTQUEUE_STATE.PMRC_TGTQUEUE_STATE_ERROR) 
							{
								newItem.ImageIndex = 0;
								newItem.Text = wa.Name; 
							}
							else 
							{
								newItem.Text = ("      " + wa.Name);
							}
							this.listWorkareas.Items.Add(newItem);
						}
					}
				}
			}
		}
		public short CurrentQueueIndex
		{
			get
			{
				return (_current_queueindex);
			}
			set
			{
				_current_queueindex = value;
			}
		}

		//master wa workarea id, product_id, rem_products, layer_num for 0 pick ERR_REC info
		public void MasterInfoUpdate ()
		{
			// Any exception below is swallowed, so a failure part way through can leave the text
			// boxes showing their previous contents.
			try
			{
				this._currentmasterwainfo = "";
				this._currentlayerinfo = "";
				this._currentproductinfo = "";	
	
				foreach(PmWorkarea wa in this._pmProject.WorkareaCollection)
				{
				
					if (wa.Index == this.recData.Master.queue_index)
					{
						this._currentmasterwainfo = wa.Name;
						// Product text is built here only when products remain and the product id
						// is found; for example, 3 remaining of a product named Box gives
						// "<label>: 3 Box".
						if (this.recData.Master.rem_products_in_layer > 0)
						{
							foreach(PmProduct prod in this._pmProject.ProductCollection)
							{
								if (prod.Index == this.recData.Master.product_id)
								{
									this._currentproductinfo = String.Format("{0}: {1} {2}",_ResMan.GetString("OPTPM_PROD_NO_OF_PRODUCTS"), this.recData.Master.rem_products_in_layer, prod.Name);
									break;
								}
							}
						}
						break;
					}
				}
				// Reached when the master workarea or the product was not found, or no products
				// remain: negative shows N/A, 0 shows 0, 1 uses the singular word and 2 or more
				// the plural.
				if (this._currentproductinfo == "")
				{
					if (this.recData.Master.rem_products_in_layer < 0)
					{
						this._currentproductinfo = String.Format("{0}: N/A", _ResMan.GetString("OPTPM_PROD_NO_OF_PRODUCTS"));
					}
					else if (this.recData.Master.rem_products_in_layer == 0)
					{
						this._currentproductinfo = String.Format("{0}: 0",_ResMan.GetString("OPTPM_PROD_NO_OF_PRODUCTS"));
					}
					else if (this.recData.Master.rem_products_in_layer == 1)
					{
						this._currentproductinfo = String.Format("{0}: {1} {2}", _ResMan.GetString("OPTPM_PROD_NO_OF_PRODUCTS"), this.recData.Master.rem_products_in_layer, _ResMan.GetString("OPTPM_PROD_MESS_PRODUCT"));
					}
					else
					{
						this._currentproductinfo = String.Format("{0}: {1} {2}", _ResMan.GetString("OPTPM_PROD_NO_OF_PRODUCTS"), this.recData.Master.rem_products_in_layer, _ResMan.GetString("OPTPM_PROD_MESS_PRODUCTS"));
					}
				}
				// A layer number of 0 or less shows N/A instead of a number.
				if (this.recData.Master.layer_number > 0)
				{
					this._currentlayerinfo = String.Format("{0}: {1}",_ResMan.GetString("OPTPM_PROD_CURR_LAYER"), this.recData.Master.layer_number);
				}
				else
				{
					this._currentlayerinfo = String.Format("{0}: N/A",_ResMan.GetString("OPTPM_PROD_CURR_LAYER"));
				}
				this.textBoxMasterWAName.Text = this._currentmasterwainfo;
				this.textBoxLayerInfo.Text = this._currentlayerinfo;
				this.textBoxProductInfo.Text = this._currentproductinfo;
			
			}
			catch(Exception)
			{
			}
		}

		/// <summary>
		/// Each flag sets its button's Enabled state, and for Continue, Layer and Pallet its
		/// visibility too. Redo's visibility is only ever turned off, when the project's
		/// RedoLastPick option is off. The final check means Continue always ends enabled and
		/// visible: it is forced on whenever any flag is false, including its own.
		/// </summary>
		public void EnableRestartButtons (bool EnableContinue, bool EnableRedoLastPick, bool EnableLayer, bool EnableNextPallet)
		{
			this.rButtonContinue.Enabled = EnableContinue;
			this.rButtonContinue.Visible = EnableContinue;
			this.rButtonRedoLastPick.Enabled = EnableRedoLastPick;
			if (!this._pmProject.RestartOptions.RedoLastPick)
			{
				this.rButtonRedoLastPick.Visible = false;
			}
			this.rButtonLayer.Enabled = EnableLayer;
			this.rButtonLayer.Visible = EnableLayer;
			this.rButtonPallet.Enabled = EnableNextPallet;
			this.rButtonPallet.Visible = EnableNextPallet;
			if (!EnableContinue || !EnableRedoLastPick || !EnableLayer || !EnableNextPallet)
			{
				this.rButtonContinue.Enabled = true;
				this.rButtonContinue.Visible = true;
			}
		}

		/// <summary>
		/// The requested option is checked only if its button is enabled. Otherwise, or for any
		/// other option such as OPT_STOP, the first enabled button in the order Continue, Redo,
		/// Layer, Pallet is checked; after EnableRestartButtons that is always Continue.
		/// </summary>
		public void SetRestartButtonChecked (PmProject.Options StartOption)
		{
			bool Set = false;

			if (StartOption == PmProject.Options.OPT_CONTINUE)
			{
				if (this.rButtonContinue.Enabled)
				{
					this.rButtonContinue.Checked = true;
					Set = true;
				}
			}
			else if (StartOption == PmProject.Options.OPT_LAYER)
			{
				if (this.rButtonLayer.Enabled)
				{
					this.rButtonLayer.Checked = true;
					Set = true;
				}
			}
			else if (StartOption == PmProject.Options.OPT_PALLET)
			{
				if (this.rButtonPallet.Enabled)
				{
					this.rButtonPallet.Checked = true;
					Set = true;
				}
			}
			else if (StartOption == PmProject.Options.OPT_REDO)
			{
				if (this.rButtonRedoLastPick.Enabled)
				{
					this.rButtonRedoLastPick.Checked = true;
					Set = true;
				}
			}

			if (!Set)
			{
				//sets the restart button checked according to what is enabled
				if (this.rButtonContinue.Enabled)
				{
					this.rButtonContinue.Checked = true;
				}
				else if (this.rButtonRedoLastPick.Enabled)
				{
					this.rButtonRedoLastPick.Checked = true;
				}
				else if (this.rButtonLayer.Enabled)
				{
					this.rButtonLayer.Checked = true;
				}
				else if (this.rButtonPallet.Enabled)
				{
					this.rButtonPallet.Checked = true;
				}
			}
		}


		#region Dispose
		protected override void Dispose( bool disposing )
		{
			// The IsDisposed guard stops a second call from reaching the base Dispose again.
			if (!IsDisposed)
			{
				try
				{
				}
				finally
				{
					// allways call the base class method!
					base.Dispose (disposing);
				}
			}
		}
		#endregion Dispose

		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this._cmdBarRestart = new DRAVEVIO.Robotics.Tps.Windows.Forms.CommandBar();
			this._mItemOK = new DRAVEVIO.Robotics.Tps.Windows.Forms.MenuItem();
			this._mItemCancel = new DRAVEVIO.Robotics.Tps.Windows.Forms.MenuItem();
			this.rButtonContinue = new System.Windows.Forms.RadioButton();
			this.rButtonPallet = new System.Windows.Forms.RadioButton();
			this.rButtonLayer = new System.Windows.Forms.RadioButton();
			this.rButtonRedoLastPick = new System.Windows.Forms.RadioButton();
			this.textBoxRestart = new DRAVEVIO.Robotics.Tps.Windows.Forms.TextBox();
			this.textBoxFlows = new DRAVEVIO.Robotics.Tps.Windows.Forms.TextBox();
			this.textBoxRestartOption = new DRAVEVIO.Robotics.Tps.Windows.Forms.TextBox();
			this.listWorkareas = new DRAVEVIO.Robotics.Tps.Windows.Forms.ListView();
			this.textBoxMasterWAName = new DRAVEVIO.Robotics.Tps.Windows.Forms.TextBox();
			this.textBoxLayerInfo = new DRAVEVIO.Robotics.Tps.Windows.Forms.TextBox();
			this.textBoxProductInfo = new DRAVEVIO.Robotics.Tps.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// _cmdBarRestart
			// 
			this._cmdBarRestart.BackColor = System.Drawing.Color.Silver;
			this._cmdBarRestart.Font = new DRAVEVIO.Robotics.Tps.Windows.Forms.DesignerFont("Font12b").Font;
			this._cmdBarRestart.Location = new System.Drawing.Point(-1, 347);
			this._cmdBarRestart.MenuItems.Add(this._mItemOK);
			this._cmdBarRestart.MenuItems.Add(this._mItemCancel);
			this._cmdBarRestart.Size = new System.Drawing.Size(640, 43);
			this._cmdBarRestart.TabIndex = 2;
			// 
			// _mItemOK
			// 
			this._mItemOK.Checked = false;
			this._mItemOK.DockToRight = true;
			this._mItemOK.Enabled = true;
			this._mItemOK.Image = null;
			this._mItemOK.ImageSelected = null;
			this._mItemOK.Index = 0;
			this._mItemOK.Pressed = false;
			this._mItemOK.Width = 128;
			// 
			// _mItemCancel
			// 
			this._mItemCancel.Checked = false;
			this._mItemCancel.DockToRight = false;
			this._mItemCancel.Enabled = true;
			this._mItemCancel.Image = null;
			this._mItemCancel.ImageSelected = null;
			this._mItemCancel.Index = 1;
			this._mItemCancel.Pressed = false;
			this._mItemCancel.Width = 128;
			// 
			// rButtonContinue
			// 
			this.rButtonContinue.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			this.rButtonContinue.Location = new System.Drawing.Point(370, 163);
			this.rButtonContinue.Name = "rButtonContinue";
			this.rButtonContinue.Size = new System.Drawing.Size(230, 30);
			this.rButtonContinue.TabIndex = 3;
			// 
			// rButtonPallet
			// 
			this.rButtonPallet.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			this.rButtonPallet.Location = new System.Drawing.Point(370, 259);
			this.rButtonPallet.Name = "rButtonPallet";
			this.rButtonPallet.Size = new System.Drawing.Size(230, 30);
			this.rButtonPallet.TabIndex = 4;
			this.rButtonPallet.TabStop = false;
			// 
			// rButtonLayer
			// 
			this.rButtonLayer.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			this.rButtonLayer.Location = new System.Drawing.Point(370, 227);
			this.rButtonLayer.Name = "rButtonLayer";
			this.rButtonLayer.Size = new System.Drawing.Size(230, 30);
			this.rButtonLayer.TabIndex = 5;
			this.rButtonLayer.TabStop = false;
			// 
			// rButtonRedoLastPick
			// 
			this.rButtonRedoLastPick.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			this.rButtonRedoLastPick.Location = new System.Drawing.Point(370, 195);
			this.rButtonRedoLastPick.Name = "rButtonRedoLastPick";
			this.rButtonRedoLastPick.Size = new System.Drawing.Size(230, 30);
			this.rButtonRedoLastPick.TabIndex = 9;
			this.rButtonRedoLastPick.TabStop = false;
			// 
			// textBoxRestart
			// 
			this.textBoxRestart.BackColor = System.Drawing.Color.White;
			this.textBoxRestart.CaretVisible = false;
			this.textBoxRestart.Font = new DRAVEVIO.Robotics.Tps.Windows.Forms.DesignerFont("Font12b").Font;
			this.textBoxRestart.Location = new System.Drawing.Point(17, 30);
			this.textBoxRestart.Multiline = false;
			this.textBoxRestart.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.textBoxRestart.SelectionLength = 0;
			this.textBoxRestart.SelectionStart = 0;
			this.textBoxRestart.SelectionVisible = false;
			this.textBoxRestart.Size = new System.Drawing.Size(600, 30);
			this.textBoxRestart.TabIndex = 6;
			this.textBoxRestart.Text = "";
			this.textBoxRestart.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.textBoxRestart.WordWrap = true;
			// 
			// textBoxFlows
			// 
			this.textBoxFlows.BackColor = System.Drawing.Color.White;
			this.textBoxFlows.CaretVisible = false;
			this.textBoxFlows.Font = new DRAVEVIO.Robotics.Tps.Windows.Forms.DesignerFont("Font10b").Font;
			this.textBoxFlows.Location = new System.Drawing.Point(17, 138);
			this.textBoxFlows.Multiline = false;
			this.textBoxFlows.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.textBoxFlows.SelectionLength = 0;
			this.textBoxFlows.SelectionStart = 0;
			this.textBoxFlows.SelectionVisible = false;
			this.textBoxFlows.Size = new System.Drawing.Size(313, 22);
			this.textBoxFlows.TabIndex = 8;
			this.textBoxFlows.Text = "";
			this.textBoxFlows.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.textBoxFlows.WordWrap = true;
			// 
			// textBoxRestartOption
			// 
			this.textBoxRestartOption.BackColor = System.Drawing.Color.White;
			this.textBoxRestartOption.CaretVisible = false;
			this.textBoxRestartOption.Font = new DRAVEVIO.Robotics.Tps.Windows.Forms.DesignerFont("Font12b").Font;
			this.textBoxRestartOption.Location = new System.Drawing.Point(350, 138);
			this.textBoxRestartOption.Multiline = false;
			this.textBoxRestartOption.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.textBoxRestartOption.SelectionLength = 0;
			this.textBoxRestartOption.SelectionStart = 0;
			this.textBoxRestartOption.SelectionVisible = false;
			this.textBoxRestartOption.Size = new System.Drawing.Size(250, 30);
			this.textBoxRestartOption.TabIndex = 13;
			this.textBoxRestartOption.Text = "";
			this.textBoxRestartOption.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.textBoxRestartOption.WordWrap = true;
			// 
			// listWorkareas
			// 
			this.listWorkareas.BackColor = System.Drawing.Color.White;
			this.listWorkareas.Font = new DRAVEVIO.Robotics.Tps.Windows.Forms.DesignerFont("Font12b").Font;
			this.listWorkareas.ForeColor = System.Drawing.Color.Black;
			this.listWorkareas.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			this.listWorkareas.Location = new System.Drawing.Point(17, 160);
			this.listWorkareas.ShowSelection = false;
			this.listWorkareas.Size = new System.Drawing.Size(313, 175);
			this.listWorkareas.Sorting = DRAVEVIO.Robotics.Tps.Windows.Forms.SortOrder.None;
			this.listWorkareas.TabIndex = 7;
			this.listWorkareas.View = System.Windows.Forms.View.LargeIcon;
			// 
			// textBoxMasterWAName
			// 
			this.textBoxMasterWAName.BackColor = System.Drawing.Color.White;
			this.textBoxMasterWAName.CaretVisible = false;
			this.textBoxMasterWAName.Font = new DRAVEVIO.Robotics.Tps.Windows.Forms.DesignerFont("Font10b").Font;
			this.textBoxMasterWAName.Location = new System.Drawing.Point(17, 60);
			this.textBoxMasterWAName.Multiline = false;
			this.textBoxMasterWAName.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.textBoxMasterWAName.SelectionLength = 0;
			this.textBoxMasterWAName.SelectionStart = 0;
			this.textBoxMasterWAName.SelectionVisible = false;
			this.textBoxMasterWAName.Size = new System.Drawing.Size(246, 22);
			this.textBoxMasterWAName.TabIndex = 10;
			this.textBoxMasterWAName.Text = "";
			this.textBoxMasterWAName.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.textBoxMasterWAName.WordWrap = false;
			// 
			// textBoxLayerInfo
			// 
			this.textBoxLayerInfo.BackColor = System.Drawing.Color.White;
			this.textBoxLayerInfo.CaretVisible = false;
			this.textBoxLayerInfo.Font = new DRAVEVIO.Robotics.Tps.Windows.Forms.DesignerFont("Font10b").Font;
			this.textBoxLayerInfo.Location = new System.Drawing.Point(17, 104);
			this.textBoxLayerInfo.Multiline = false;
			this.textBoxLayerInfo.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.textBoxLayerInfo.SelectionLength = 0;
			this.textBoxLayerInfo.SelectionStart = 0;
			this.textBoxLayerInfo.SelectionVisible = false;
			this.textBoxLayerInfo.Size = new System.Drawing.Size(246, 22);
			this.textBoxLayerInfo.TabIndex = 11;
			this.textBoxLayerInfo.Text = "";
			this.textBoxLayerInfo.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.textBoxLayerInfo.WordWrap = false;
			// 
			// textBoxProductInfo
			// 
			this.textBoxProductInfo.BackColor = System.Drawing.Color.White;
			this.textBoxProductInfo.CaretVisible = false;
			this.textBoxProductInfo.Font = new DRAVEVIO.Robotics.Tps.Windows.Forms.DesignerFont("Font10b").Font;
			this.textBoxProductInfo.Location = new System.Drawing.Point(17, 82);
			this.textBoxProductInfo.Multiline = false;
			this.textBoxProductInfo.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.textBoxProductInfo.SelectionLength = 0;
			this.textBoxProductInfo.SelectionStart = 0;
			this.textBoxProductInfo.SelectionVisible = false;
			this.textBoxProductInfo.Size = new System.Drawing.Size(600, 22);
			this.textBoxProductInfo.TabIndex = 12;
			this.textBoxProductInfo.Text = "";
			this.textBoxProductInfo.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.textBoxProductInfo.WordWrap = false;
			// 
			// PmViewRestart
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.listWorkareas);
			this.Controls.Add(this.textBoxFlows);
			this.Controls.Add(this.textBoxRestartOption);
			this.Controls.Add(this.textBoxRestart);
			this.Controls.Add(this.rButtonRedoLastPick);
			this.Controls.Add(this.rButtonLayer);
			this.Controls.Add(this.rButtonPallet);
			this.Controls.Add(this._cmdBarRestart);
			this.Controls.Add(this.rButtonContinue);
			this.Controls.Add(this.textBoxMasterWAName);
			this.Controls.Add(this.textBoxLayerInfo);
			this.Controls.Add(this.textBoxProductInfo);
			this.Size = new System.Drawing.Size(640, 390);
			this.Controls.SetChildIndex(this.rButtonContinue, 0);
			this.Controls.SetChildIndex(this._cmdBarRestart, 0);
			this.Controls.SetChildIndex(this.rButtonPallet, 0);
			this.Controls.SetChildIndex(this.rButtonLayer, 0);
			this.Controls.SetChildIndex(this.rButtonRedoLastPick, 0);
			this.Controls.SetChildIndex(this.textBoxRestart, 0);
			this.Controls.SetChildIndex(this.textBoxFlows, 0);
			this.Controls.SetChildIndex(this.textBoxRestartOption, 0);
			this.Controls.SetChildIndex(this.listWorkareas, 0);
			this.Controls.SetChildIndex(this.textBoxMasterWAName, 0);
			this.Controls.SetChildIndex(this.textBoxLayerInfo, 0);
			this.Controls.SetChildIndex(this.textBoxProductInfo, 0);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Initialzation of View Window
		/// </summary>
		private void DRAVEVIOInitialize()
		{
			// Any exception is swallowed, so a failed resource lookup leaves that label and every
			// later one unset.
			try 
			{
				// add event handlers
				this._mItemOK.Click += new EventHandler(mitemOK_Click);
				this._mItemCancel.Click += new EventHandler(mitemCancel_Click);
			
				textBoxRestart.Text = _ResMan.GetString("OPTPM_RESTART_CONT");
				textBoxFlows.Text = _ResMan.GetString("OPTPM_RESTART_WA_STATUS");
				textBoxRestartOption.Text = _ResMan.GetString("OPTPM_RESTART_SEL_OPTION");
				_mItemOK.Text = _ResMan.GetString("OPTPM_COMMON_OK");
				_mItemCancel.Text = _ResMan.GetString("OPTPM_COMMON_CANCEL");
				// The six-space prefix matches the padding used for list rows.
				rButtonContinue.Text = "      " + _ResMan.GetString("OPTPM_PROD_RES_CONT");
				rButtonPallet.Text = "      " + _ResMan.GetString("OPTPM_PROD_RES_PALLET");
				rButtonLayer.Text = "      " + _ResMan.GetString("OPTPM_PROD_RES_LAYER");
				rButtonRedoLastPick.Text = "      " + _ResMan.GetString("OPTPM_PROD_RES_REDO");
				this.textBoxMasterWAName.Text = "";
				this.textBoxLayerInfo.Text = "";
				this.textBoxProductInfo.Text = "";

				this.listWorkareas.Show();
			}
			catch(Exception)
			{
			}
		}

		#region eventhandlers
		/// <summary>
		/// Event OK menu item click
		///		Depends on which radio button selected, set restart option
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected void mitemOK_Click(object sender, EventArgs e)
		{
			// If no workarea matches the master index, _current_queueindex keeps its earlier value
			// and that value is still written to the flow. _currentFlow is set only by the
			// CurrentFlowName setter, which must run before this.
			foreach (PmWorkarea wa in _pmProject.WorkareaCollection)
			{
				if (wa.Index == _currentFlow.Master)
				{
					_current_queueindex = (short)wa.Index;
					break;
				}
			}
			// The index is stored on the project's flow whose name matches, not on _currentFlow
			// directly.
			foreach(PmFlow flow in _pmProject.FlowCollection)
			{
				if (flow.Name == _currentFlowName)
				{
					flow.CurrentQueueIndex = _current_queueindex;
					break;
				}
			}
			// If no radio button is checked, _restartOption keeps its earlier value.
			if (rButtonContinue.Checked)
			{
				this._restartOption = PmProject.Options.OPT_CONTINUE;
			}
			else if (rButtonLayer.Checked)
			{
				this._restartOption = PmProject.Options.OPT_LAYER;
			}
			else if (rButtonPallet.Checked)
			{
				this._restartOption = PmProject.Options.OPT_PALLET;
			}
			else if (rButtonRedoLastPick.Checked)
			{
				this._restartOption = PmProject.Options.OPT_REDO;
			}
			base.CloseMe();
		}
		/// <summary>
		/// Event Cancel menu item click
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected void mitemCancel_Click(object sender, EventArgs e)
		{
			// OPT_STOP tells the caller that no restart was chosen.
			this._restartOption = PmProject.Options.OPT_STOP;
			base.CloseMe();
		}

		/// <summary>
		/// Closes the view.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ViewProjectFailure(System.Object sender, MessageBoxEventArgs e)
		{
			// Closes the form whatever the message box result in e.
			base.CloseMe();
		}
		#endregion

	}

}
