/*
 * Shows a job inquiry form: a master grid of job headers with their send date and time, and a
 * lower grid of the latest responses for whichever job row has focus. The constructor opens three
 * database connections, and only if all three succeed does it build the controls and report true
 * through its ref flag. On load, the job list and a response-code lookup are read into two
 * DataSets. Each focus change in the master grid runs a query for that job and branch into the
 * same DataSet that backs the master grid. Dispose closes the connections.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraPrinting ;

using SolvoRio.IXNEDEX_CDS.ApplInfo;

using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using SolvoRio.Library.DBComponents;
using DevExpress.XtraEditors;
namespace SolvoRio.IXNEDEX_CDS.K2_Inquiry
{
	/// <summary>
	/// Summary description for RegisterTrx_Inquiry.
	/// </summary>
	public class RegisterTrx_Inquiry : DevExpress.XtraEditors.XtraForm
	{
		private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
		private string Table_CD2_Header = CDS_TableInfo.CD2Table.JobHeader;
		private string Table_CD2Send = "CD2Send";
		private string Table_LatestResponse = CDS_TableInfo.StdTable.LatestResponse;
		private string Table_CD2_Response = "CD2_RespHDR";
		private string Table_CD2_RespSTT = "CD2_RespStt";
		private string Table_ResponseCode = CDS_TableInfo.StdTable.ResponseCode;
		/// <summary>
		/// DBAccess serves the job header, latest-response and response-header queries; DBAccess2
		/// serves only the status query; TableDBAccess reads the response-code lookup from the
		/// separate TableDB source.
		/// </summary>
		private DBMethods DBAccess = new DBMethods();
		private DBMethods DBAccess2 = new DBMethods();
		private DBMethods TableDBAccess = new DBMethods();
		/// <summary>
		/// DBDataset holds the job header table and every per-job result table, keyed by table
		/// name; TableDBDataset holds only the response-code lookup.
		/// </summary>
		private DataSet DBDataset = new DataSet();
		private DataSet TableDBDataset = new DataSet();

		public RegisterTrx_Inquiry(ref bool lTrue)
		{
			// The && chain stops at the first connection that fails, but all three close calls
			// still run. InitializeComponent is skipped in that case, so the form has no controls
			// and the caller has to check lTrue before showing it.
			if(!(DBAccess.OpenDBConnection("SystemDB") && DBAccess2.OpenDBConnection("SystemDB") && TableDBAccess.OpenDBConnection("TableDB")))
			{
				DBAccess.CloseDBConnection();
				DBAccess2.CloseDBConnection();
				TableDBAccess.CloseDBConnection();
				lTrue=false;
				return;
			}
			
			InitializeComponent();
			lTrue=true;
		}

		private DevExpress.XtraGrid.Columns.GridColumn REMARK;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
		private DevExpress.XtraEditors.GroupControl groupControl1;
		private DevExpress.XtraGrid.GridControl griMasterJob;
		private DevExpress.XtraGrid.Views.Grid.GridView griMasterJobView;
		private DevExpress.XtraGrid.Columns.GridColumn Job_No;
		private DevExpress.XtraGrid.Columns.GridColumn Open_Date;
		private DevExpress.XtraGrid.Columns.GridColumn Import_Date;
		private DevExpress.XtraGrid.Columns.GridColumn Local_Trader;
		private DevExpress.XtraEditors.SplitContainerControl splitContainerControl3;
		private DevExpress.XtraEditors.SimpleButton btnExit;
		private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
		private DevExpress.XtraGrid.Columns.GridColumn SEND_DATE;
		private DevExpress.XtraGrid.Columns.GridColumn SEND_TIME;
		private DevExpress.XtraEditors.GroupControl groupControl2;
		private DevExpress.XtraGrid.GridControl griLatestResponse;
		private DevExpress.XtraGrid.Views.Grid.GridView griLatestResponseView;
		private DevExpress.XtraGrid.Columns.GridColumn REG_NO;
		private DevExpress.XtraGrid.Columns.GridColumn RES_DATE;
		private DevExpress.XtraGrid.Columns.GridColumn RES_TIME;
		private DevExpress.XtraGrid.Columns.GridColumn DUTY_AMOUNT;
		private DevExpress.XtraGrid.Columns.GridColumn RES_TYPE;
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
				// Connections are closed only on an explicit dispose, after the designer
				// components are released.
				DBAccess.CloseDBConnection();
				DBAccess2.CloseDBConnection();
				TableDBAccess.CloseDBConnection();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
			this.splitContainerControl3 = new DevExpress.XtraEditors.SplitContainerControl();
			this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
			this.griMasterJob = new DevExpress.XtraGrid.GridControl();
			this.griMasterJobView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.Job_No = new DevExpress.XtraGrid.Columns.GridColumn();
			this.Open_Date = new DevExpress.XtraGrid.Columns.GridColumn();
			this.Import_Date = new DevExpress.XtraGrid.Columns.GridColumn();
			this.Local_Trader = new DevExpress.XtraGrid.Columns.GridColumn();
			this.SEND_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
			this.SEND_TIME = new DevExpress.XtraGrid.Columns.GridColumn();
			this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
			this.griLatestResponse = new DevExpress.XtraGrid.GridControl();
			this.griLatestResponseView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.REG_NO = new DevExpress.XtraGrid.Columns.GridColumn();
			this.RES_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
			this.RES_TIME = new DevExpress.XtraGrid.Columns.GridColumn();
			this.DUTY_AMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
			this.RES_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
			this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
			this.REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.btnExit = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
			this.splitContainerControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3)).BeginInit();
			this.splitContainerControl3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
			this.groupControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.griMasterJob)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.griMasterJobView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
			this.groupControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.griLatestResponse)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.griLatestResponseView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
			this.splitContainerControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			this.SuspendLayout();
			// 
			// splitContainerControl1
			// 
			this.splitContainerControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.splitContainerControl1.Location = new System.Drawing.Point(12, 12);
			this.splitContainerControl1.Name = "splitContainerControl1";
			// 
			// splitContainerControl1.Panel1
			// 
			this.splitContainerControl1.Panel1.Controls.Add(this.splitContainerControl3);
			this.splitContainerControl1.Panel1.Text = "Panel1";
			// 
			// splitContainerControl1.Panel2
			// 
			this.splitContainerControl1.Panel2.Controls.Add(this.splitContainerControl2);
			this.splitContainerControl1.Panel2.Text = "Panel2";
			this.splitContainerControl1.Size = new System.Drawing.Size(903, 606);
			this.splitContainerControl1.SplitterPosition = 716;
			this.splitContainerControl1.TabIndex = 4;
			this.splitContainerControl1.Text = "splitContainerControl1";
			// 
			// splitContainerControl3
			// 
			this.splitContainerControl3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainerControl3.Horizontal = false;
			this.splitContainerControl3.Location = new System.Drawing.Point(0, 0);
			this.splitContainerControl3.Name = "splitContainerControl3";
			// 
			// splitContainerControl3.Panel1
			// 
			this.splitContainerControl3.Panel1.Controls.Add(this.groupControl1);
			this.splitContainerControl3.Panel1.Text = "Panel1";
			// 
			// splitContainerControl3.Panel2
			// 
			this.splitContainerControl3.Panel2.Controls.Add(this.groupControl2);
			this.splitContainerControl3.Panel2.Text = "Panel2";
			this.splitContainerControl3.Size = new System.Drawing.Size(716, 606);
			this.splitContainerControl3.SplitterPosition = 305;
			this.splitContainerControl3.TabIndex = 1;
			this.splitContainerControl3.Text = "splitContainerControl3";
			// 
			// groupControl1
			// 
			this.groupControl1.Controls.Add(this.griMasterJob);
			this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupControl1.Location = new System.Drawing.Point(0, 0);
			this.groupControl1.Name = "groupControl1";
			this.groupControl1.Size = new System.Drawing.Size(716, 305);
			this.groupControl1.TabIndex = 0;
			this.groupControl1.Text = "Master Job List";
			// 
			// griMasterJob
			// 
			this.griMasterJob.Dock = System.Windows.Forms.DockStyle.Fill;
			this.griMasterJob.Location = new System.Drawing.Point(2, 20);
			this.griMasterJob.MainView = this.griMasterJobView;
			this.griMasterJob.Name = "griMasterJob";
			this.griMasterJob.Size = new System.Drawing.Size(712, 283);
			this.griMasterJob.TabIndex = 2;
			this.griMasterJob.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																										 this.griMasterJobView});
			// 
			// griMasterJobView
			// 
			this.griMasterJobView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																									this.Job_No,
																									this.Open_Date,
																									this.Import_Date,
																									this.Local_Trader,
																									this.SEND_DATE,
																									this.SEND_TIME});
			this.griMasterJobView.GridControl = this.griMasterJob;
			this.griMasterJobView.Name = "griMasterJobView";
			this.griMasterJobView.OptionsView.ShowGroupPanel = false;
			this.griMasterJobView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.griMasterJobView_FocusedRowChanged);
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
			this.Job_No.Width = 95;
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
			this.Open_Date.Width = 76;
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
			this.Import_Date.Width = 118;
			// 
			// Local_Trader
			// 
			this.Local_Trader.Caption = "Local Trader";
			this.Local_Trader.FieldName = "Local_Trader";
			this.Local_Trader.Name = "Local_Trader";
			this.Local_Trader.OptionsColumn.AllowEdit = false;
			this.Local_Trader.OptionsColumn.AllowFocus = false;
			this.Local_Trader.OptionsColumn.ReadOnly = true;
			this.Local_Trader.Visible = true;
			this.Local_Trader.VisibleIndex = 3;
			this.Local_Trader.Width = 186;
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
			this.SEND_DATE.Width = 85;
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
			this.SEND_TIME.Width = 94;
			// 
			// groupControl2
			// 
			this.groupControl2.Controls.Add(this.griLatestResponse);
			this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupControl2.Location = new System.Drawing.Point(0, 0);
			this.groupControl2.Name = "groupControl2";
			this.groupControl2.Size = new System.Drawing.Size(716, 295);
			this.groupControl2.TabIndex = 0;
			this.groupControl2.Text = "Latest Response";
			// 
			// griLatestResponse
			// 
			this.griLatestResponse.Dock = System.Windows.Forms.DockStyle.Fill;
			this.griLatestResponse.Location = new System.Drawing.Point(2, 20);
			this.griLatestResponse.MainView = this.griLatestResponseView;
			this.griLatestResponse.Name = "griLatestResponse";
			this.griLatestResponse.Size = new System.Drawing.Size(712, 273);
			this.griLatestResponse.TabIndex = 1;
			this.griLatestResponse.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																											 this.griLatestResponseView});
			// 
			// griLatestResponseView
			// 
			this.griLatestResponseView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																										 this.REG_NO,
																										 this.RES_DATE,
																										 this.RES_TIME,
																										 this.DUTY_AMOUNT,
																										 this.RES_TYPE});
			this.griLatestResponseView.GridControl = this.griLatestResponse;
			this.griLatestResponseView.Name = "griLatestResponseView";
			this.griLatestResponseView.OptionsView.ShowGroupPanel = false;
			// 
			// REG_NO
			// 
			this.REG_NO.Caption = "Register No.";
			this.REG_NO.FieldName = "REG_NO";
			this.REG_NO.Name = "REG_NO";
			this.REG_NO.OptionsColumn.AllowEdit = false;
			this.REG_NO.OptionsColumn.AllowFocus = false;
			this.REG_NO.OptionsColumn.ReadOnly = true;
			this.REG_NO.Visible = true;
			this.REG_NO.VisibleIndex = 0;
			this.REG_NO.Width = 108;
			// 
			// RES_DATE
			// 
			this.RES_DATE.AppearanceCell.Options.UseTextOptions = true;
			this.RES_DATE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.RES_DATE.AppearanceHeader.Options.UseTextOptions = true;
			this.RES_DATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.RES_DATE.Caption = "Register Date";
			this.RES_DATE.DisplayFormat.FormatString = "dd/MM/yyyy";
			this.RES_DATE.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.RES_DATE.FieldName = "RES_DATE";
			this.RES_DATE.Name = "RES_DATE";
			this.RES_DATE.OptionsColumn.AllowEdit = false;
			this.RES_DATE.OptionsColumn.AllowFocus = false;
			this.RES_DATE.OptionsColumn.ReadOnly = true;
			this.RES_DATE.Visible = true;
			this.RES_DATE.VisibleIndex = 1;
			this.RES_DATE.Width = 103;
			// 
			// RES_TIME
			// 
			this.RES_TIME.AppearanceCell.Options.UseTextOptions = true;
			this.RES_TIME.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.RES_TIME.AppearanceHeader.Options.UseTextOptions = true;
			this.RES_TIME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.RES_TIME.Caption = "Register Time";
			this.RES_TIME.DisplayFormat.FormatString = "hh:mm:ss tt";
			this.RES_TIME.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.RES_TIME.FieldName = "RES_DATE";
			this.RES_TIME.Name = "RES_TIME";
			this.RES_TIME.OptionsColumn.AllowEdit = false;
			this.RES_TIME.OptionsColumn.AllowFocus = false;
			this.RES_TIME.OptionsColumn.ReadOnly = true;
			this.RES_TIME.Visible = true;
			this.RES_TIME.VisibleIndex = 2;
			this.RES_TIME.Width = 106;
			// 
			// DUTY_AMOUNT
			// 
			this.DUTY_AMOUNT.AppearanceCell.Options.UseTextOptions = true;
			this.DUTY_AMOUNT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.DUTY_AMOUNT.AppearanceHeader.Options.UseTextOptions = true;
			this.DUTY_AMOUNT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.DUTY_AMOUNT.Caption = "Duty Amount";
			this.DUTY_AMOUNT.DisplayFormat.FormatString = "###,###,##0.00";
			this.DUTY_AMOUNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.DUTY_AMOUNT.FieldName = "DUTY_AMOUNT";
			this.DUTY_AMOUNT.Name = "DUTY_AMOUNT";
			this.DUTY_AMOUNT.OptionsColumn.AllowEdit = false;
			this.DUTY_AMOUNT.OptionsColumn.AllowFocus = false;
			this.DUTY_AMOUNT.OptionsColumn.ReadOnly = true;
			this.DUTY_AMOUNT.Visible = true;
			this.DUTY_AMOUNT.VisibleIndex = 3;
			this.DUTY_AMOUNT.Width = 89;
			// 
			// RES_TYPE
			// 
			this.RES_TYPE.Caption = "Responce Type";
			this.RES_TYPE.FieldName = "RES_TYPE";
			this.RES_TYPE.Name = "RES_TYPE";
			this.RES_TYPE.OptionsColumn.AllowEdit = false;
			this.RES_TYPE.OptionsColumn.AllowFocus = false;
			this.RES_TYPE.OptionsColumn.ReadOnly = true;
			this.RES_TYPE.Visible = true;
			this.RES_TYPE.VisibleIndex = 4;
			this.RES_TYPE.Width = 248;
			// 
			// splitContainerControl2
			// 
			this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainerControl2.Horizontal = false;
			this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
			this.splitContainerControl2.Name = "splitContainerControl2";
			// 
			// splitContainerControl2.Panel1
			// 
			this.splitContainerControl2.Panel1.Text = "Panel1";
			// 
			// splitContainerControl2.Panel2
			// 
			this.splitContainerControl2.Panel2.Text = "Panel2";
			this.splitContainerControl2.Size = new System.Drawing.Size(181, 606);
			this.splitContainerControl2.SplitterPosition = 305;
			this.splitContainerControl2.TabIndex = 0;
			this.splitContainerControl2.Text = "splitContainerControl2";
			// 
			// REMARK
			// 
			this.REMARK.AppearanceCell.Options.UseTextOptions = true;
			this.REMARK.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.REMARK.Caption = "Remark";
			this.REMARK.FieldName = "REMARK";
			this.REMARK.Name = "REMARK";
			this.REMARK.OptionsColumn.AllowEdit = false;
			this.REMARK.OptionsColumn.AllowFocus = false;
			this.REMARK.OptionsColumn.ReadOnly = true;
			this.REMARK.Visible = true;
			this.REMARK.VisibleIndex = 1;
			// 
			// gridView1
			// 
			this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																							 this.gridColumn1,
																							 this.gridColumn2,
																							 this.gridColumn3,
																							 this.gridColumn4});
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsView.ShowGroupPanel = false;
			// 
			// gridColumn1
			// 
			this.gridColumn1.Caption = "Code";
			this.gridColumn1.FieldName = "RES_CODE";
			this.gridColumn1.Name = "gridColumn1";
			this.gridColumn1.OptionsColumn.AllowEdit = false;
			this.gridColumn1.OptionsColumn.AllowFocus = false;
			this.gridColumn1.OptionsColumn.ReadOnly = true;
			this.gridColumn1.Visible = true;
			this.gridColumn1.VisibleIndex = 0;
			// 
			// gridColumn2
			// 
			this.gridColumn2.AppearanceCell.Options.UseTextOptions = true;
			this.gridColumn2.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.gridColumn2.Caption = "Remark";
			this.gridColumn2.FieldName = "REMARK";
			this.gridColumn2.Name = "gridColumn2";
			this.gridColumn2.OptionsColumn.AllowEdit = false;
			this.gridColumn2.OptionsColumn.AllowFocus = false;
			this.gridColumn2.OptionsColumn.ReadOnly = true;
			this.gridColumn2.Visible = true;
			this.gridColumn2.VisibleIndex = 1;
			// 
			// gridColumn3
			// 
			this.gridColumn3.AppearanceCell.Options.UseTextOptions = true;
			this.gridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridColumn3.Caption = "Recv. Date";
			this.gridColumn3.DisplayFormat.FormatString = "dd/MM/yyyy";
			this.gridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.gridColumn3.FieldName = "RECV_DATE";
			this.gridColumn3.Name = "gridColumn3";
			this.gridColumn3.OptionsColumn.AllowEdit = false;
			this.gridColumn3.OptionsColumn.AllowFocus = false;
			this.gridColumn3.OptionsColumn.ReadOnly = true;
			this.gridColumn3.Visible = true;
			this.gridColumn3.VisibleIndex = 2;
			// 
			// gridColumn4
			// 
			this.gridColumn4.AppearanceCell.Options.UseTextOptions = true;
			this.gridColumn4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridColumn4.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColumn4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridColumn4.Caption = "Recv. Time";
			this.gridColumn4.DisplayFormat.FormatString = "HH : MM";
			this.gridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.gridColumn4.FieldName = "RECV_TIME";
			this.gridColumn4.Name = "gridColumn4";
			this.gridColumn4.OptionsColumn.AllowEdit = false;
			this.gridColumn4.OptionsColumn.AllowFocus = false;
			this.gridColumn4.OptionsColumn.ReadOnly = true;
			this.gridColumn4.Visible = true;
			this.gridColumn4.VisibleIndex = 3;
			// 
			// btnExit
			// 
			this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnExit.Location = new System.Drawing.Point(921, 12);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(75, 38);
			this.btnExit.TabIndex = 5;
			this.btnExit.Text = "Exit";
			this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
			// 
			// RegisterTrx_Inquiry
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1008, 630);
			this.Controls.Add(this.btnExit);
			this.Controls.Add(this.splitContainerControl1);
			this.Name = "RegisterTrx_Inquiry";
			this.Text = "Inquiry";
			this.Load += new System.EventHandler(this.Inquiry_Load);
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
			this.splitContainerControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3)).EndInit();
			this.splitContainerControl3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
			this.groupControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.griMasterJob)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.griMasterJobView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
			this.groupControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.griLatestResponse)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.griLatestResponseView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
			this.splitContainerControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void Inquiry_Load(object sender, System.EventArgs e)
		{
			// The master grid is bound only when both queries succeed; otherwise it stays empty,
			// and a message box appears only if an exception was thrown.
			if(LoadTable())
			{
				this.griMasterJob.DataSource=this.DBDataset.Tables[this.Table_CD2_Header];
			}
		}

		private void btnExit_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private bool LoadTable()
		{
			bool lReturnValue=false;

			try
			{
				string sqlStatement="";
				// The left outer join keeps jobs that have no CD2Send row, leaving their send
				// columns null. A job with two send rows appears twice. BranchID arrives through
				// header.* and is read later by the focus handler even though no grid column shows
				// it.
				sqlStatement="SELECT "+this.Table_CD2_Header+".*, "+
										this.Table_CD2Send+".Send_Date, "+
										this.Table_CD2Send+".Send_Time, "+this.Table_CD2Send+".Send_Code "+
										"FROM "+this.Table_CD2_Header+" "+
										"LEFT OUTER JOIN "+this.Table_CD2Send+" ON "+this.Table_CD2_Header+".BranchID = "+this.Table_CD2Send+".BranchID AND "+this.Table_CD2_Header+".Job_No = "+this.Table_CD2Send+".Job_No";
				// The first failed query returns false at once without a message, so the lookup
				// load is skipped.
				bool blResult=this.DBAccess.GetTableRecords(this.Table_CD2_Header,sqlStatement,ref this.DBDataset);
				if(blResult==false)
					return false;

				sqlStatement="SELECT * FROM "+this.Table_ResponseCode;
				blResult=this.TableDBAccess.GetTableRecords(this.Table_ResponseCode,sqlStatement,ref this.TableDBDataset);
				if(blResult==false)
					return false;

				lReturnValue=true;
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Source+"\n"+ex.Message,"LoadTable",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}

			return lReturnValue;
		}

		private static string EscapeQuotes(string value)
		{
			// A null value passes through unchanged rather than becoming an empty string.
			return value==null ? null : value.Replace("'","''");
		}

		private bool GetLatestResponse(string JobNo, string BranchID)
		{
			// Job number and branch are embedded as quoted literals; EscapeQuotes doubles each
			// single quote, so "O'NEIL" becomes 'O''NEIL'.
			string sqlStatement="SELECT * FROM "+this.Table_LatestResponse+" WHERE "+"JOB_NO = '"+EscapeQuotes(JobNo)+"'"+" AND "+"BRANCHID = '"+EscapeQuotes(BranchID)+"'";
			// The result is stored as a table inside DBDataset, beside the header table the master
			// grid is bound to.
			return this.DBAccess.GetTableRecords(this.Table_LatestResponse,sqlStatement,ref this.DBDataset);
		}

		private bool GetResponseTable(string JobNo, string BranchID)
		{
			string sqlStatement="SELECT * FROM "+this.Table_CD2_Response+" WHERE "+"JOB_NO = '"+EscapeQuotes(JobNo)+"'"+" AND "+"BRANCHID = '"+EscapeQuotes(BranchID)+"'";
			return this.DBAccess.GetTableRecords(this.Table_CD2_Response,sqlStatement,ref this.DBDataset);
		}

		private bool GetResponseSTTTable(string JobNo, string BranchID,int Counter)
		{
			// Counter is appended as an unquoted number, so it adds no escaping need; this query
			// alone goes through the second connection.
			string sqlStatement="SELECT * FROM "+this.Table_CD2_RespSTT+" WHERE "+"JOB_NO = '"+EscapeQuotes(JobNo)+"'"+" AND "+"BRANCHID = '"+EscapeQuotes(BranchID)+"'"+" AND "+"COUNTER = "+Counter;
			return this.DBAccess2.GetTableRecords(this.Table_CD2_RespSTT,sqlStatement,ref this.DBDataset);
		}

		private void griMasterJobView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			// Negative handles are not data rows, so no job key can be read and no query is run.
			if (e.FocusedRowHandle < 0) 
			{
				return;
			}

			string strJobNo=this.griMasterJobView.GetFocusedRowCellValue("Job_No").ToString();
			string strBranchID=this.griMasterJobView.GetFocusedRowCellValue("BranchID").ToString();
			bool lResult=GetLatestResponse(strJobNo,strBranchID);
			if(lResult==false)
			{
				// When the query fails, the response grid keeps whatever data source it had
				// before.
				return;
			}
			this.griLatestResponse.DataSource=this.DBDataset.Tables[this.Table_LatestResponse];
		}

		private void griResponseView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			// Only the negative-handle guard exists here; focus changes trigger no other work.
			if (e.FocusedRowHandle < 0) 
			{
				return;
			}
		}

		private void griResponseSTTView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
		{
			if(e.RowHandle < 0)
				return;

			// The switch tests the column's Name, not its FieldName, and upper-cases it first, so
			// "stt_res_code" also matches.
			switch(e.Column.Name.ToUpper())
			{
				case "STT_RES_CODE":
					e.DisplayText=GetResponseCode(e.Value.ToString());
					break;
			}
		}

		private void griResponseView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
		{
			if(e.RowHandle < 0)
				return;

			switch(e.Column.Name.ToUpper())
			{
				// Only a column named STATUS is translated into a code-plus-description label;
				// other columns keep their default text.
				case "STATUS":
					e.DisplayText=GetResponseCode(e.Value.ToString());
					break;
			}
		}

		/// <summary>
		/// Looks up a code in the loaded response-code table. For example, code "A1" whose
		/// DESCRIPTION is "Accepted  " becomes "A1 - Accepted". A blank or whitespace code returns
		/// "" right away, and so does a code with no matching row. If the lookup table was never
		/// loaded, Tables returns null, Select throws, the error is shown and "" is returned.
		/// </summary>
		private string GetResponseCode(string code)
		{
			string lReturnValue="";

			try
			{
				if(code.Trim()=="")
					return lReturnValue;

				// The filter uses DataTable expression syntax, which also needs doubled single
				// quotes; the code goes in untrimmed, so padding must match the stored value.
				System.Data.DataRow[] dRow=this.TableDBDataset.Tables[this.Table_ResponseCode].Select("CODE = '"+EscapeQuotes(code)+"'");
				if(dRow.Length > 0)
				{
					lReturnValue=code+" - "+dRow[0]["DESCRIPTION"].ToString().Trim();
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Source+"\n"+ex.Message,"Get Response Description",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
			return lReturnValue;
		}
	}
}
