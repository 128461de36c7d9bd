/*
 * Lists sent jobs that have a '963' response header in a grid, filtered by a send-date range
 * picked in a dialog, and opens a details form for a double-clicked job. The constructor opens
 * three DBMethods connections and builds the controls only when all three open; the designer's
 * Dispose closes them. Each search (on Load, F5 or the Search button) goes through
 * CallDateSelectForm, which starts a splash thread, disables the buttons and runs
 * LoadSendJob_Table on a pooled thread. OpenTableProcessCallBack then aborts the splash and uses
 * Invoke to bind DBDataset's Table_Send table and re-enable the buttons on the UI thread.
 */
using System;
using System.ComponentModel;
using System.Threading;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SolvoRio.Library.DBComponents;

namespace SolvoRio.IXNEDEX_CDS.K2_Inquiry
{
    public partial class CD2Inquiry_ErrorResp : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Table_Send is also the name of the DataSet table that LoadSendJob_Table fills and
        /// SetGridData binds, so both places depend on this one value.
        /// </summary>
        string Table_Header = ApplInfo.CDS_TableInfo.CD2Table.JobHeader;
        string Table_Send = "CD2Send";
        string Table_Trader = ApplInfo.CDS_TableInfo.CD2Table.JobTrader;       
        string Table_RespHdr = "CD2_RespHDR";
        string Table_RespTrx = "CD2_RespTrx";
        string Table_RespSTT = "CD2_RespStt";
        string Table_ResponseCode = ApplInfo.CDS_TableInfo.StdTable.ResponseCode;

        /// <summary>
        /// DBAccess runs the send-job and RespTrx queries and is lent to the details form;
        /// DBAccess2 runs the RespStt query; TableDBAccess is also lent to the details form.
        /// </summary>
        DBMethods DBAccess = new DBMethods();
        DBMethods DBAccess2 = new DBMethods();
        DBMethods TableDBAccess = new DBMethods();

        /// <summary>
        /// DBDataset collects the results of all three query methods, each under its own table
        /// name; GetResponseCode reads the response-code table from TableDBDataset.
        /// </summary>
        DataSet DBDataset = new DataSet();
        DataSet TableDBDataset = new DataSet();

        /// <summary>
        /// Captured when the form is created, then restored by the callback after each load.
        /// </summary>
        Cursor currentCursor = Cursor.Current;

        System.Threading.Thread LoadingThread;

        /// <summary>
        /// Set by CallDateSelectForm before each load; when bShowAll is true, the date clause is
        /// left out, so these values don't filter anything.
        /// </summary>
        DateTime DateFrom;
        DateTime DateTo;
        bool bShowAll = false;

        /// <summary>
        /// The opens short-circuit, but all three connections are closed on any failure. If TableDB
        /// fails to open, for example, lTrue comes back false and InitializeComponent never runs,
        /// so the caller must not show the form.
        /// </summary>
        public CD2Inquiry_ErrorResp(ref bool lTrue)
        {
            if ((DBAccess.OpenDBConnection("SystemDB") == false) || (DBAccess2.OpenDBConnection("SystemDB") == false) || TableDBAccess.OpenDBConnection("TableDB") == false)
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

        private void NewInquiry_Load(object sender, EventArgs e)
        {
            // The dataset is filled on a pooled thread, so DevExpress's cross-thread data access
            // checks are turned off.
            DevExpress.Data.CurrencyDataController.DisableThreadingProblemsDetection = true;

            CallDateSelectForm();
        }

        private void CD2Inquiry_ErrorResp_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see these keys first; the Enabled checks stop Escape and F5
            // from acting while a load has the buttons disabled.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    if (BtnExit.Enabled == true)
                    {
                        this.Close();
                    }
                    break;
                case Keys.F5:
                    if (btnSearch.Enabled == true)
                    {
                        CallDateSelectForm();
                    }
                    break;
            }
        }

        #region Methods

        private delegate bool LoadSendJobDelegate();
        /// <summary>
        /// Runs on a pooled thread through BeginInvoke and returns true only when the query
        /// succeeds; an exception is shown in a message box and gives false.
        /// </summary>
        private bool LoadSendJob_Table()
        {
            bool lTrue = false;

            try 
            {
                string SQLStatement = "";
                string DateClause = "";

                if (!bShowAll)
                {
                    // The bounds go as parameters, so no date text is parsed; the upper one is
                    // midnight after DateTo, so the whole end day is kept.
                    DateClause = " AND Send.Send_Date >= @p0 AND Send.Send_Date < @p1";
                }

                // The left outer join to RHdr is filtered by RHDR.Msg_Type in the WHERE clause, so
                // only sends with a '963' response header stay, each with its type '1' trader row.
                SQLStatement = "SELECT * FROM " + Table_Send + " as Send " +
                               " inner join " + Table_Header + " as Header " +
                               " on Header.Job_No = send.Job_No " +
                               " inner join " + Table_Trader + " as Trader " +
                               " on send.job_No = trader.Job_No and Trader.Type = '1'" +
                               " left outer join " + Table_RespHdr + " as RHdr " +
                               " on RHDR.Job_No = Send.Job_no " +
                               " Where RHDR.Msg_Type = '963'" + DateClause;
                
                // DateFrom and DateTo.AddDays(1) fill @p0 and @p1; for 1st to 3rd, rows from 1st
                // 00:00 up to, but not including, 4th 00:00 are kept.
                if (!DBAccess.GetTableRecords(Table_Send, SQLStatement, ref DBDataset, DateFrom, DateTo.AddDays(1))) return false;
                lTrue = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Source + "\n" + ex.Message, "LoadTable", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return lTrue;
        }

        private bool GetRecord_RespTrx()
        {
            // Loads every '963' transaction row, not just those for listed jobs; the designer's
            // detail level uses a relation named RespTrx.
            string SQLStatement = "SELECT * FROM " + Table_RespTrx + " Where Msg_Type = '963'";            

            return DBAccess.GetTableRecords(Table_RespTrx, SQLStatement, ref DBDataset);
        }

        private bool GetRecords_RespStt(string JobNo, string BranchID, string Counter)
        {
            string SQLStatement;

            int CounterValue;
            // "7" becomes 7, while "abc" or null becomes NULL, and under standard SQL, COUNTER =
            // NULL matches no row.
            string CounterText = int.TryParse(Counter, out CounterValue) ? CounterValue.ToString() : "NULL";

            SQLStatement = "SELECT * FROM " + Table_RespSTT + " WHERE JOB_NO = '" + EscapeQuotes(JobNo) + "' AND BRANCHID = '" + EscapeQuotes(BranchID) + "' AND COUNTER = " + CounterText;

            return DBAccess2.GetTableRecords(Table_RespSTT, SQLStatement, ref DBDataset);
        }

        private static string EscapeQuotes(string value)
        {
            // Doubling quotes keeps the value inside its literal, so O'Neil becomes O''Neil; null
            // passes through and is concatenated as empty text.
            return (value == null) ? value : value.Replace("'", "''");
        }

        #endregion

        #region EventHandler

        private void btnSearch_Click(object sender, EventArgs e)
        {
            CallDateSelectForm(); 
        }

        private void BtnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void griResponseSTTView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Negative handles belong to non-data rows such as the auto-filter row, which are left
            // unformatted.
            if (e.RowHandle < 0)
            {
                return;
            }

            switch (e.Column.Name.ToUpper())
            {
                case "STT_RES_CODE":
                    e.DisplayText = GetResponseCode(e.Value.ToString());
                    break;
            }            
        }

        private void griResponseView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.RowHandle < 0)
            {
                return;
            }

            switch (e.Column.Name.ToUpper())
            {
                case "STATUS":
                    e.DisplayText = GetResponseCode(e.Value.ToString());
                    break;
            }
        }

        private void GridSend_JobRecord_DoubleClick(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused, for example when the auto-filter row
            // is focused.
            if (GridSend_JobRecord.FocusedRowHandle < 0)
            {
                return;
            }

            string sJobNo = GridSend_JobRecord.GetFocusedRowCellValue("Job_No").ToString().Trim();

            bool lTrue = false;
            // The details form reports through lTrue whether it is ready and is shown modally only
            // then; it uses this form's connections.
            ErrorResp_Details frm = new ErrorResp_Details(DBAccess, TableDBAccess, sJobNo, ref lTrue);
            if (lTrue)
            {
                frm.ShowDialog();
            }
        }

        #endregion

        #region Implement of Method

        /// <summary>
        /// Returns "code - description" from the first matching row, so code X with description Y
        /// gives "X - Y". A blank code, no match or an exception gives an empty string, and an
        /// exception is also shown in a message box.
        /// </summary>
        private string GetResponseCode(string code)
        {
            string sResult = "";

            try
            {
                if (code.Trim() == "")
                {
                    return sResult;
                }

                System.Data.DataRow[] DataRows;

                // Quotes are doubled because the DataTable filter expression uses quoted string
                // literals.
                DataRows = TableDBDataset.Tables[Table_ResponseCode].Select("CODE = '" + code.Replace("'", "''") + "'");

                if (DataRows.Length > 0)
                {
                    sResult = code + " - " + DataRows[0]["DESCRIPTION"].ToString().Trim();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Source + "\n" + ex.Message, "Get Response Description", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return sResult;
        }

        private void CallDateSelectForm()
        {
            DateSelection form = new DateSelection();
            if (form.ShowDialog() == DialogResult.OK)
            {
                bShowAll = form.bShowAll;

                DateFrom = (bShowAll) ? DateTime.Now : form.DateFrom;
                DateTo = (bShowAll) ? DateTime.Now : form.DateTo;

                // The splash runs its own message loop, so it gets its own thread to stay
                // responsive during the load.
                LoadingThread = new Thread(new ThreadStart(DoSplash));
                LoadingThread.Start();

                // The disabled buttons also gate the Escape and F5 keys until the callback enables
                // them again.
                Cursor.Current = Cursors.WaitCursor;
                EnableControl(false);
                                             
                LoadSendJobDelegate caller = new LoadSendJobDelegate(LoadSendJob_Table);
                // The delegate itself is passed as state so the callback can call EndInvoke on it.
                caller.BeginInvoke(new AsyncCallback(OpenTableProcessCallBack), caller);
            }
        }

        public static void DoSplash()
        {
            SplashScreen form = new SplashScreen();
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
                        form.Show();
                        Application.DoEvents();
                    }
                    Thread.Sleep(20);
                }
            }
            finally
            {
                // Runs while the abort unwinds, so the splash window is released on the thread
                // that created it.
                form.Dispose();
            }
        }

        /// <summary>
        /// Runs on the pooled thread after the load, so control work is marshalled with Invoke.
        /// </summary>
        private void OpenTableProcessCallBack(IAsyncResult result)
        {
            ((LoadSendJobDelegate)result.AsyncState).EndInvoke(result);
            Cursor.Current = currentCursor;            
            // The splash runs its own message loop on its own thread and never closes itself,
            // so aborting that thread is what removes it.
            LoadingThread.Abort();

            // Invoke waits for the UI thread, so the grid is bound before the buttons are enabled
            // again.
            this.Invoke(new SetGridDelegate(SetGridData));
            this.Invoke(new SetControlEnableDelegate(EnableControl), new object[] { true });
        }

        private delegate void SetGridDelegate();
        private void SetGridData()
        {
            grid_SendJob.DataSource = DBDataset.Tables[Table_Send];
        }

        private delegate void SetControlEnableDelegate(bool bEnabled);
        private void EnableControl(bool bEnabled)
        {
            // Both buttons change together, and the KeyUp handler checks them, so this also
            // decides whether Escape and F5 work.
            this.btnSearch.Enabled = bEnabled;
            this.BtnExit.Enabled = bEnabled;
        }
        #endregion
    }
}
