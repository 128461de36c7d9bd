using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SolvoRio.Library.DBComponents;

namespace SolvoRio.IXNEDEX_CDS.K2_Inquiry
{
    /// <summary>
    /// The error response (message type 963) lines of one job, with each code's description.
    /// </summary>
    public partial class ErrorResp_Details : DevExpress.XtraEditors.XtraForm
    {
        string Table_RespTrx = "CD2_RespTrx";
        string Table_ResponseCode = ApplInfo.CDS_TableInfo.StdTable.ResponseCode;

        DataSet DBDataset = new DataSet();
        DataSet TableDBDataset = new DataSet();

        public ErrorResp_Details(DBMethods DBAccess, DBMethods TableDBAccess, string JobNo, ref bool lTrue)
        {
            // Both reads must succeed; on a failure lTrue is false and InitializeComponent is
            // skipped, so the caller must not show the form.
            string SQLStatement = "SELECT * FROM " + Table_RespTrx + " WHERE Job_No = @p0 AND Msg_Type = '963'";
            if (!DBAccess.GetTableRecords(Table_RespTrx, SQLStatement, ref DBDataset, JobNo) ||
                !TableDBAccess.GetTableRecords(Table_ResponseCode, "SELECT * FROM " + Table_ResponseCode, ref TableDBDataset))
            {
                lTrue = false;
                return;
            }

            InitializeComponent();
            grid_RespTrx.DataSource = DBDataset.Tables[Table_RespTrx];
            lTrue = true;
        }

        private void GridRespTrx_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.RowHandle < 0)
            {
                return;
            }

            switch (e.Column.Name.ToUpper())
            {
                case "RES_CODE":
                    e.DisplayText = GetResponseCode(e.Value.ToString());
                    break;
            }
        }

        private void BtnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private string GetResponseCode(string code)
        {
            string sResult = "";

            try
            {
                if (code.Trim() == "")
                {
                    return sResult;
                }

                // An unknown code yields an empty string rather than the bare code.
                System.Data.DataRow[] DataRows = TableDBDataset.Tables[Table_ResponseCode].Select("CODE = '" + code.Replace("'", "''") + "'");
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
    }
}
