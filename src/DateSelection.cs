using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace SolvoRio.IXNEDEX_CDS.K2_Inquiry
{
    /// <summary>
    /// Asks for the send date range of an inquiry, or for all dates. The inquiry forms read
    /// bShowAll, DateFrom and DateTo after OK.
    /// </summary>
    public partial class DateSelection : DevExpress.XtraEditors.XtraForm
    {
        public bool bShowAll = false;
        public DateTime DateFrom;
        public DateTime DateTo;

        public DateSelection()
        {
            InitializeComponent();

            dtpDateFrom.Value = DateTime.Today;
            dtpDateTo.Value = DateTime.Today;
        }

        private void chkShowAll_CheckedChanged(object sender, EventArgs e)
        {
            // With show-all the dates are not used, so they cannot be changed.
            dtpDateFrom.Enabled = !chkShowAll.Checked;
            dtpDateTo.Enabled = !chkShowAll.Checked;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            bShowAll = chkShowAll.Checked;
            DateFrom = dtpDateFrom.Value.Date;
            DateTo = dtpDateTo.Value.Date;

            this.DialogResult = DialogResult.OK;
        }
    }
}
