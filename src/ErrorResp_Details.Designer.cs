namespace SolvoRio.IXNEDEX_CDS.K2_Inquiry
{
    partial class ErrorResp_Details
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
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.grid_RespTrx = new DevExpress.XtraGrid.GridControl();
            this.GridRespTrx = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.RES_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RECV_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RECV_TIME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.BtnExit = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grid_RespTrx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridRespTrx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grid_RespTrx
            // 
            this.grid_RespTrx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_RespTrx.Location = new System.Drawing.Point(2, 20);
            this.grid_RespTrx.MainView = this.GridRespTrx;
            this.grid_RespTrx.Name = "grid_RespTrx";
            this.grid_RespTrx.Size = new System.Drawing.Size(604, 317);
            this.grid_RespTrx.TabIndex = 0;
            this.grid_RespTrx.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridRespTrx});
            // 
            // GridRespTrx
            // 
            this.GridRespTrx.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.RES_CODE,
            this.REMARK,
            this.RECV_DATE,
            this.RECV_TIME});
            this.GridRespTrx.GridControl = this.grid_RespTrx;
            this.GridRespTrx.Name = "GridRespTrx";
            this.GridRespTrx.OptionsView.ShowGroupPanel = false;
            this.GridRespTrx.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.GridRespTrx_CustomColumnDisplayText);
            // 
            // RES_CODE
            // 
            this.RES_CODE.Caption = "Code";
            this.RES_CODE.FieldName = "RES_CODE";
            this.RES_CODE.Name = "RES_CODE";
            this.RES_CODE.OptionsColumn.AllowEdit = false;
            this.RES_CODE.OptionsColumn.AllowFocus = false;
            this.RES_CODE.OptionsColumn.ReadOnly = true;
            this.RES_CODE.Visible = true;
            this.RES_CODE.VisibleIndex = 0;
            this.RES_CODE.Width = 180;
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
            this.REMARK.Width = 230;
            // 
            // RECV_DATE
            // 
            this.RECV_DATE.AppearanceCell.Options.UseTextOptions = true;
            this.RECV_DATE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.RECV_DATE.AppearanceHeader.Options.UseTextOptions = true;
            this.RECV_DATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.RECV_DATE.Caption = "Recv. Date";
            this.RECV_DATE.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.RECV_DATE.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.RECV_DATE.FieldName = "RECV_DATE";
            this.RECV_DATE.Name = "RECV_DATE";
            this.RECV_DATE.OptionsColumn.AllowEdit = false;
            this.RECV_DATE.OptionsColumn.AllowFocus = false;
            this.RECV_DATE.OptionsColumn.ReadOnly = true;
            this.RECV_DATE.Visible = true;
            this.RECV_DATE.VisibleIndex = 2;
            this.RECV_DATE.Width = 80;
            // 
            // RECV_TIME
            // 
            this.RECV_TIME.AppearanceCell.Options.UseTextOptions = true;
            this.RECV_TIME.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.RECV_TIME.AppearanceHeader.Options.UseTextOptions = true;
            this.RECV_TIME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.RECV_TIME.Caption = "Recv. Time";
            this.RECV_TIME.DisplayFormat.FormatString = "hh:mm:ss tt";
            this.RECV_TIME.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.RECV_TIME.FieldName = "RECV_TIME";
            this.RECV_TIME.Name = "RECV_TIME";
            this.RECV_TIME.OptionsColumn.AllowEdit = false;
            this.RECV_TIME.OptionsColumn.AllowFocus = false;
            this.RECV_TIME.OptionsColumn.ReadOnly = true;
            this.RECV_TIME.Visible = true;
            this.RECV_TIME.VisibleIndex = 3;
            this.RECV_TIME.Width = 80;
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Controls.Add(this.grid_RespTrx);
            this.groupControl1.Location = new System.Drawing.Point(12, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(608, 339);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "Error Response";
            // 
            // BtnExit
            // 
            this.BtnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnExit.Image = global::IXNEDEX.CD2.StatusInquery.Properties.Resources.exit;
            this.BtnExit.Location = new System.Drawing.Point(626, 12);
            this.BtnExit.Name = "BtnExit";
            this.BtnExit.Size = new System.Drawing.Size(70, 40);
            this.BtnExit.TabIndex = 2;
            this.BtnExit.Text = "Exit";
            this.BtnExit.Click += new System.EventHandler(this.BtnExit_Click);
            // 
            // ErrorResp_Details
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnExit;
            this.ClientSize = new System.Drawing.Size(708, 363);
            this.Controls.Add(this.BtnExit);
            this.Controls.Add(this.groupControl1);
            this.Name = "ErrorResp_Details";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Error Details";
            ((System.ComponentModel.ISupportInitialize)(this.grid_RespTrx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridRespTrx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl grid_RespTrx;
        private DevExpress.XtraGrid.Views.Grid.GridView GridRespTrx;
        private DevExpress.XtraGrid.Columns.GridColumn RES_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK;
        private DevExpress.XtraGrid.Columns.GridColumn RECV_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn RECV_TIME;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton BtnExit;
    }
}
