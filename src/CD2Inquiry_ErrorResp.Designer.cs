namespace SolvoRio.IXNEDEX_CDS.K2_Inquiry
{
    partial class CD2Inquiry_ErrorResp
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                DBAccess.CloseDBConnection();
                DBAccess2.CloseDBConnection();
                TableDBAccess.CloseDBConnection();
            }
            base.Dispose(disposing);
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
            this.grid_SendJob.Location = new System.Drawing.Point(2, 22);
            this.grid_SendJob.MainView = this.GridSend_JobRecord;
            this.grid_SendJob.Name = "grid_SendJob";
            this.grid_SendJob.Size = new System.Drawing.Size(904, 465);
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
            this.GridSend_JobRecord.DoubleClick += new System.EventHandler(this.GridSend_JobRecord_DoubleClick);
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
            this.Open_Date.Width = 67;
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
            this.Import_Date.Width = 78;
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
            this.Local_Trader.Width = 258;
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
            this.SEND_DATE.Width = 71;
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
            this.SEND_TIME.Width = 66;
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
            this.gridColumn_RegisterStatus.Width = 148;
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
            this.gridColumn_RegData.Width = 81;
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
            this.groupControl1.Text = "Error Declaration";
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
            // CD2Inquiry_ErrorResp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 508);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.BtnExit);
            this.Controls.Add(this.groupControl1);
            this.KeyPreview = true;
            this.Name = "CD2Inquiry_ErrorResp";
            this.Text = "NewInquiry";
            this.Load += new System.EventHandler(this.NewInquiry_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CD2Inquiry_ErrorResp_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_SendJob)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridSend_JobRecord)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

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
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
    }
}
