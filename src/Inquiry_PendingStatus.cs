/*
 * Lists sent jobs that have no response-header row yet, joined to their header and their type '1'
 * trader, and can limit them to a send-date range. On load, and on Search or F5, a date dialog
 * picks the range or "show all". The query then runs through a delegate's BeginInvoke while a
 * second thread shows a splash form. The completion callback restores the cursor, aborts the
 * splash thread and uses Invoke to bind the grid and re-enable the buttons on the UI thread.
 * DBDataset is shared by the loader and the grid, and all three database connections live from the
 * constructor to Dispose.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;

using SolvoRio.Library.DBComponents;
using SolvoRio.IXNEDEX_CDS.StandardClass;
using SolvoRio.IXNEDEX_CDS.ApplInfo;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;


namespace SolvoRio.IXNEDEX_CDS.K2_Inquiry
{
	/// <summary>
	/// Summary description for Inquiry_PendingStatus.
	/// </summary>
	public class Inquiry_PendingStatus : DevExpress.XtraEditors.XtraForm
	{
		#region Private Variable
        private string Table_Header = CDS_TableInfo.CD2Table.JobHeader;
        private string Table_Send = "CD2Send";
        private string Table_Trader = CDS_TableInfo.CD2Table.JobTrader;
        private string Table_RespHdr = "CD2_RespHDR";
        private string Table_RespTrx = "CD2_RespTrx";
        private string Table_RespSTT = "CD2_RespStt";
		private string Table_ResponseCode = CDS_TableInfo.StdTable.ResponseCode;
		/// <summary>
		/// DBAccess and DBAccess2 are separate connections to SystemDB, and TableDBAccess connects
		/// to TableDB; all three are opened in the constructor and closed in Dispose.
		/// </summary>
		private DBMethods DBAccess = new DBMethods();
		private DBMethods DBAccess2 = new DBMethods();
		private DBMethods TableDBAccess = new DBMethods();

		/// <summary>
		/// Filled on a thread-pool thread by the loaders and read on the UI thread by SetGridData;
		/// the grid binds to its Table_Send table.
		/// </summary>
		private System.Data.DataSet DBDataset = new System.Data.DataSet();
		/// <summary>
		/// GetResponseCode reads response-code rows from this dataset's Table_ResponseCode table.
		/// </summary>
		private System.Data.DataSet TableDBDataset = new System.Data.DataSet();

		// Thread Related
		System.Threading.Thread LoadingThread;
		
		// Other Variables
		System.Windows.Forms.Cursor currentCursor = System.Windows.Forms.Cursor.Current;

		// Date
		DateTime DateFrom;
		/// <summary>
		/// DateFrom and DateTo are set by CallDateSelectForm; the query ignores them when bShowAll
		/// is true.
		/// </summary>
		DateTime DateTo;
		bool bShowAll = false;

		private System.ComponentModel.IContainer components = null;

		#endregion

		#region WinForm Variable

		private DevExpress.XtraGrid.GridControl grid_SendJob;
		private DevExpress.XtraGrid.Views.Grid.GridView GridSend_JobRecord;
		private DevExpress.XtraGrid.Columns.GridColumn Job_No;
		private DevExpress.XtraGrid.Columns.GridColumn Open_Date;
		private DevExpress.XtraGrid.Columns.GridColumn Import_Date;
		private DevExpress.XtraGrid.Columns.GridColumn Local_Trader;
		private DevExpress.XtraGrid.Columns.GridColumn SEND_DATE;
		private DevExpress.XtraGrid.Columns.GridColumn SEND_TIME;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn_RegisterStatus;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn_RegData;
		private DevExpress.XtraEditors.GroupControl groupControl1;
		private DevExpress.XtraEditors.SimpleButton BtnExit;
		private DevExpress.XtraEditors.SimpleButton btnSearch;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;

		#endregion

		#region Initiliaization & Load Data
		/// <summary>
		/// Reports through lTrue whether all three connections opened. The &amp;&amp; chain stops
		/// at the first failure, so the later connections are never tried; all three are then
		/// closed and InitializeComponent is skipped, so the caller must not show the form.
		/// </summary>
		public Inquiry_PendingStatus(ref bool lTrue)
		{		
			if(!(DBAccess.OpenDBConnection("SystemDB") && DBAccess2.OpenDBConnection("SystemDB") && TableDBAccess.OpenDBConnection("TableDB")))
			{
				DBAccess.CloseDBConnection();
				DBAccess2.CloseDBConnection();
				TableDBAccess.CloseDBConnection();
				lTrue = false;
			}
			else
			{
				InitializeComponent();
				lTrue = true;
			}
		}

		private void NewInquiry_Load(object sender, System.EventArgs e)
		{
			// This is a static DevExpress setting, so it turns off cross-thread checks for every
			// DevExpress data controller in the process, not just this grid.
			DevExpress.Data.CurrencyDataController.DisableThreadingProblemsDetection = true;

			// Load Data
			CallDateSelectForm();
		}
		#endregion

		#region Grid / TabControl 
		/// <summary>
		/// KeyPreview is set in InitializeComponent, so the form sees these keys first; checking
		/// Enabled blocks Escape and F5 while a load is running.
		/// </summary>
		private void Inquiry_PendingStatus_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			switch(e.KeyCode)
			{
				case Keys.Escape:
					if(BtnExit.Enabled)
					{
						this.Close();
					}
					break;
				case Keys.F5:
					if(btnSearch.Enabled)
					{
						CallDateSelectForm();
					}
					break;
			}
		}
		#endregion

		#region LoadDatasetTable
		/// <summary>
		/// Runs on a thread-pool thread through BeginInvoke. It returns false when GetTableRecords
		/// fails or an exception is caught, but the callback discards that result.
		/// </summary>
		private bool LoadSendJob_Table()
		{
			bool lTrue = false;
			try
			{
				string strSQL = "", strDate = "";

                if (!bShowAll)
                {
                    // The bounds go as parameters, so no date text is parsed; the upper one is
                    // midnight after DateTo, so a date from 1 to 3 March keeps all of 3 March.
                    strDate = " AND Send.Send_Date >= @p0 AND Send.Send_Date < @p1";
                }

				strSQL = "SELECT * FROM " + Table_Send + " as Send "
					+ " inner join " + Table_Header + " as Header "
					+ " on Header.Job_No = send.Job_No "
					+ " inner join " + Table_Trader + " as Trader "
					+ " on send.job_No = trader.Job_No and Trader.Type = '1' "
					+ "WHERE Not exists (SELECT * FROM " + Table_RespHdr + " as RHdr "
					+ " WHERE RHDR.Job_No = Send.Job_no)" + strDate;

				// Both bounds are passed even in show-all mode, where strDate is empty and the SQL
				// names no parameter.
				if(!DBAccess.GetTableRecords(Table_Send, strSQL, ref DBDataset, DateFrom, DateTo.AddDays(1)))
					return false;

				lTrue = true;
			}
			catch(Exception err)
			{
				MessageBox.Show(err.Source + "\n" + err.Message, "LoadTable", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			return lTrue;
		}

		private bool GetRecord_RespTrx()
		{
			// Loads only message type '963' rows into DBDataset under the Table_RespTrx name.
			string strSQL = "SELECT * FROM " + Table_RespTrx + " Where Msg_Type = '963'";
			return DBAccess.GetTableRecords(Table_RespTrx, strSQL, ref DBDataset);
		}

		private bool GetRecords_RespStt(string JobNo, string BranchID, string Counter)
		{
			int counterValue;
			// If Counter is not a number, TryParse leaves 0, so the query matches COUNTER = 0.
			int.TryParse(Counter, out counterValue);
			// Quotes are doubled and null becomes empty text, so a JobNo of O'B is sent as 'O''B'.
			string strSQL = "SELECT * FROM " + Table_RespSTT 
				+ " WHERE JOB_NO = '" + (JobNo ?? "").Replace("'", "''")
				+ "' AND BRANCHID = '" + (BranchID ?? "").Replace("'", "''")
				+ "' AND COUNTER = " + counterValue;
			return DBAccess2.GetTableRecords(Table_RespSTT, strSQL, ref DBDataset);
		}
		#endregion

		#region Button
		private void btnSearch_Click(object sender, System.EventArgs e)
		{
			CallDateSelectForm();
		}

		private void BtnExit_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
		#endregion
		
		#region Convert Response Code into Description - STT / Header and Transaction
		private void griResponseSTTView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
		{
			if(e.RowHandle<0)
				return;
		
			// The column name is upper-cased, so the match does not depend on its case; only
			// STT_RES_CODE cells are rewritten.
			switch(e.Column.Name.ToUpper())
			{
				case "STT_RES_CODE":
					e.DisplayText = GetResponseCode(e.Value.ToString());
					break;
			}
		}

		private void griResponseView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
		{
			if(e.RowHandle<0)
				return;
		
			switch(e.Column.Name.ToUpper())
			{
				case "STATUS":
					e.DisplayText = GetResponseCode(e.Value.ToString());
					break;
			}
		}
		
		/// <summary>
		/// Returns "" for a blank code and for a code with no match, so an unknown code shows as an
		/// empty cell. Code A1 with description " Accepted " gives "A1 - Accepted".
		/// </summary>
		private string GetResponseCode(string code)
		{
			string ResponseDesc = "";
			try
			{
				if(code.Trim() == "")
					return ResponseDesc;

				System.Data.DataRow[] foundrows;
				foundrows = TableDBDataset.Tables[Table_ResponseCode].Select("CODE = '" + code.Replace("'", "''") + "'");
				if(foundrows.Length > 0)
				{
					ResponseDesc = code + " - " + foundrows[0]["DESCRIPTION"].ToString().Trim();
				}
			}
			catch(Exception err)
			{
				MessageBox.Show(err.Source + "\n" + err.Message, "Get Response Description", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

			return ResponseDesc;
		}
		#endregion
        
        #region Thread & Call Date Selection
        // Forms Related

        private void CallDateSelectForm()
        {
            DateSelection dateSelectionForm = new DateSelection();
            // If the dialog is cancelled, nothing reloads and the grid keeps its previous rows.
            if (dateSelectionForm.ShowDialog() == DialogResult.OK)
            {
                bShowAll = dateSelectionForm.bShowAll;
                // In show-all mode both dates are set to now only so that the query parameters
                // have a value.
                DateFrom = bShowAll ? DateTime.Now : dateSelectionForm.DateFrom;
                DateTo = bShowAll ? DateTime.Now : dateSelectionForm.DateTo;

                //Thread Related
                LoadingThread = new System.Threading.Thread(new ThreadStart(DoSplash));
                // The splash runs its own message loop on this thread so it keeps animating
                // while the UI thread waits for the load.
                LoadingThread.Start();

                // The wait cursor and the disabled buttons last until OpenTableProcessCallBack
                // resets them.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                EnableControl(false);

                LoadSendJobDelegate d = new LoadSendJobDelegate(LoadSendJob_Table);
                // The delegate is passed as state, so the callback can end the call with
                // EndInvoke.
                d.BeginInvoke(new AsyncCallback(OpenTableProcessCallBack), d);
            }
        }

        /// <summary>
        /// Loops until its thread is aborted; the outer finally then disposes the splash on the
        /// thread that created it.
        /// </summary>
        public static void DoSplash()
        {
            SplashScreen oSplashForm = new SplashScreen();
            try
            {
                // OpenTableProcessCallBack ends this thread with Abort, which waits while a
                // finally block runs: the splash's messages are handled in one, so the abort
                // lands in Sleep and never inside Windows Forms.
                while (true)
                {
                    try
                    {
                    }
                    finally
                    {
                        oSplashForm.Show();
                        Application.DoEvents();
                    }
                    // Pumps the splash about every 20 ms.
                    Thread.Sleep(20);
                }
            }
            finally
            {
                oSplashForm.Dispose();
            }
        }

        private delegate void SetGridDelegate();
        private delegate void SetControlEnableDelegate(bool bEnabled);

        /// <summary>
        /// Runs on the thread-pool thread when the load ends, so UI work goes through Invoke.
        /// </summary>
        private void OpenTableProcessCallBack(IAsyncResult result)
        {
            ((LoadSendJobDelegate)result.AsyncState).EndInvoke(result);
            System.Windows.Forms.Cursor.Current = currentCursor;
            LoadingThread.Abort();

            // Invoke blocks until the UI thread has bound the grid and only then re-enables the
            // buttons.
            this.Invoke(new SetGridDelegate(SetGridData));
            this.Invoke(new SetControlEnableDelegate(EnableControl), new object[] { true });
        }

        private void SetGridData()
        {
            // The child level set in InitializeComponent shows detail rows only through a relation
            // named RespTrx on this table.
            grid_SendJob.DataSource = DBDataset.Tables[Table_Send];
        }

        /// <summary>
        /// Matches LoadSendJob_Table's signature, so BeginInvoke can run that method on the thread
        /// pool.
        /// </summary>
        private delegate bool LoadSendJobDelegate();

        private void EnableControl(bool bEnabled)
        {
            // Only the two buttons are toggled; the grid stays usable during a load.
            btnSearch.Enabled = bEnabled;
            BtnExit.Enabled = bEnabled;
        }
        #endregion


        /// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
				// Closes all three connections, even those already closed by a failed constructor.
				DBAccess.CloseDBConnection();
				DBAccess2.CloseDBConnection();
				TableDBAccess.CloseDBConnection();
			}
			base.Dispose( disposing );
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grid_SendJob = new DevExpress.XtraGrid.GridControl();
            this.GridSend_JobRecord = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Job_No = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Open_Date = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Import_Date = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Local_Trader = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_TIME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_RegisterStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_RegData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.BtnExit = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_SendJob)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridSend_JobRecord)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.grid_SendJob;
            this.gridView1.Name = "gridView1";
            // 
            // grid_SendJob
            // 
            this.grid_SendJob.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.gridView1;
            gridLevelNode1.RelationName = "RespTrx";
            this.grid_SendJob.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grid_SendJob.Location = new System.Drawing.Point(2, 20);
            this.grid_SendJob.MainView = this.GridSend_JobRecord;
            this.grid_SendJob.Name = "grid_SendJob";
            this.grid_SendJob.Size = new System.Drawing.Size(904, 467);
            this.grid_SendJob.TabIndex = 2;
            this.grid_SendJob.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridSend_JobRecord,
            this.gridView1});
            // 
            // GridSend_JobRecord
            // 
            this.GridSend_JobRecord.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Job_No,
            this.Open_Date,
            this.Import_Date,
            this.Local_Trader,
            this.SEND_DATE,
            this.SEND_TIME,
            this.gridColumn_RegisterStatus,
            this.gridColumn_RegData});
            this.GridSend_JobRecord.GridControl = this.grid_SendJob;
            this.GridSend_JobRecord.Name = "GridSend_JobRecord";
            this.GridSend_JobRecord.OptionsView.ShowAutoFilterRow = true;
            // 
            // Job_No
            // 
            this.Job_No.Caption = "Job No.";
            this.Job_No.FieldName = "Job_No";
            this.Job_No.Name = "Job_No";
            this.Job_No.OptionsColumn.AllowEdit = false;
            this.Job_No.OptionsColumn.AllowFocus = false;
            this.Job_No.OptionsColumn.ReadOnly = true;
            this.Job_No.Visible = true;
            this.Job_No.VisibleIndex = 0;
            this.Job_No.Width = 114;
            // 
            // Open_Date
            // 
            this.Open_Date.AppearanceCell.Options.UseTextOptions = true;
            this.Open_Date.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Open_Date.AppearanceHeader.Options.UseTextOptions = true;
            this.Open_Date.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Open_Date.Caption = "Open Date";
            this.Open_Date.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.Open_Date.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Open_Date.FieldName = "Open_Date";
            this.Open_Date.Name = "Open_Date";
            this.Open_Date.OptionsColumn.AllowEdit = false;
            this.Open_Date.OptionsColumn.AllowFocus = false;
            this.Open_Date.OptionsColumn.ReadOnly = true;
            this.Open_Date.Visible = true;
            this.Open_Date.VisibleIndex = 1;
            this.Open_Date.Width = 77;
            // 
            // Import_Date
            // 
            this.Import_Date.AppearanceCell.Options.UseTextOptions = true;
            this.Import_Date.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Import_Date.AppearanceHeader.Options.UseTextOptions = true;
            this.Import_Date.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Import_Date.Caption = "Import Date";
            this.Import_Date.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.Import_Date.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Import_Date.FieldName = "Import_Date";
            this.Import_Date.Name = "Import_Date";
            this.Import_Date.OptionsColumn.AllowEdit = false;
            this.Import_Date.OptionsColumn.AllowFocus = false;
            this.Import_Date.OptionsColumn.ReadOnly = true;
            this.Import_Date.Visible = true;
            this.Import_Date.VisibleIndex = 2;
            this.Import_Date.Width = 72;
            // 
            // Local_Trader
            // 
            this.Local_Trader.Caption = "Local Trader";
            this.Local_Trader.FieldName = "NAME";
            this.Local_Trader.Name = "Local_Trader";
            this.Local_Trader.OptionsColumn.AllowEdit = false;
            this.Local_Trader.OptionsColumn.AllowFocus = false;
            this.Local_Trader.OptionsColumn.ReadOnly = true;
            this.Local_Trader.Visible = true;
            this.Local_Trader.VisibleIndex = 3;
            this.Local_Trader.Width = 271;
            // 
            // SEND_DATE
            // 
            this.SEND_DATE.AppearanceCell.Options.UseTextOptions = true;
            this.SEND_DATE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SEND_DATE.AppearanceHeader.Options.UseTextOptions = true;
            this.SEND_DATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SEND_DATE.Caption = "Send Date";
            this.SEND_DATE.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.SEND_DATE.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.SEND_DATE.FieldName = "Send_Date";
            this.SEND_DATE.Name = "SEND_DATE";
            this.SEND_DATE.OptionsColumn.AllowEdit = false;
            this.SEND_DATE.OptionsColumn.AllowFocus = false;
            this.SEND_DATE.OptionsColumn.ReadOnly = true;
            this.SEND_DATE.Visible = true;
            this.SEND_DATE.VisibleIndex = 4;
            this.SEND_DATE.Width = 70;
            // 
            // SEND_TIME
            // 
            this.SEND_TIME.AppearanceCell.Options.UseTextOptions = true;
            this.SEND_TIME.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SEND_TIME.AppearanceHeader.Options.UseTextOptions = true;
            this.SEND_TIME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SEND_TIME.Caption = "Send Time";
            this.SEND_TIME.DisplayFormat.FormatString = "hh:mm:ss tt";
            this.SEND_TIME.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.SEND_TIME.FieldName = "Send_Time";
            this.SEND_TIME.Name = "SEND_TIME";
            this.SEND_TIME.OptionsColumn.AllowEdit = false;
            this.SEND_TIME.OptionsColumn.AllowFocus = false;
            this.SEND_TIME.OptionsColumn.ReadOnly = true;
            this.SEND_TIME.Visible = true;
            this.SEND_TIME.VisibleIndex = 5;
            this.SEND_TIME.Width = 69;
            // 
            // gridColumn_RegisterStatus
            // 
            this.gridColumn_RegisterStatus.Caption = "Register No";
            this.gridColumn_RegisterStatus.FieldName = "AA_REGNO";
            this.gridColumn_RegisterStatus.Name = "gridColumn_RegisterStatus";
            this.gridColumn_RegisterStatus.OptionsColumn.AllowEdit = false;
            this.gridColumn_RegisterStatus.OptionsColumn.AllowFocus = false;
            this.gridColumn_RegisterStatus.Visible = true;
            this.gridColumn_RegisterStatus.VisibleIndex = 6;
            this.gridColumn_RegisterStatus.Width = 139;
            // 
            // gridColumn_RegData
            // 
            this.gridColumn_RegData.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_RegData.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_RegData.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_RegData.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_RegData.Caption = "Reg. Date";
            this.gridColumn_RegData.FieldName = "AA_DATE";
            this.gridColumn_RegData.Name = "gridColumn_RegData";
            this.gridColumn_RegData.OptionsColumn.AllowEdit = false;
            this.gridColumn_RegData.OptionsColumn.AllowFocus = false;
            this.gridColumn_RegData.Visible = true;
            this.gridColumn_RegData.VisibleIndex = 7;
            this.gridColumn_RegData.Width = 71;
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Controls.Add(this.grid_SendJob);
            this.groupControl1.Location = new System.Drawing.Point(12, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(908, 489);
            this.groupControl1.TabIndex = 3;
            this.groupControl1.Text = "Pending Declaration";
            // 
            // BtnExit
            // 
            this.BtnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnExit.Image = global::IXNEDEX.CD2.StatusInquery.Properties.Resources.exit;
            this.BtnExit.Location = new System.Drawing.Point(924, 58);
            this.BtnExit.Name = "BtnExit";
            this.BtnExit.Size = new System.Drawing.Size(70, 40);
            this.BtnExit.TabIndex = 4;
            this.BtnExit.Text = "Exit";
            this.BtnExit.Click += new System.EventHandler(this.BtnExit_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnSearch.Location = new System.Drawing.Point(924, 12);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(70, 40);
            this.btnSearch.TabIndex = 5;
            this.btnSearch.Text = "Search";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // Inquiry_PendingStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 509);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.BtnExit);
            this.Controls.Add(this.groupControl1);
            this.KeyPreview = true;
            this.Name = "Inquiry_PendingStatus";
            this.Text = "NewInquiry";
            this.Load += new System.EventHandler(this.NewInquiry_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Inquiry_PendingStatus_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_SendJob)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridSend_JobRecord)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
