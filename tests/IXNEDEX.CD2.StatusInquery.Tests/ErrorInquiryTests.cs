/*
 * Seeds five jobs with response headers and lines, then drives the error inquiry through its date
 * dialog, its search button and a double-click on a job. Only jobs whose response header carries
 * 963 are listed: TST-E2 has 960 and TST-E4 has no header. The first load applies the send-date
 * range and the second load shows all dates. The details window shows only the focused job's 963
 * lines, with each code's text taken from ResponseCode in the table database.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SolvoRio.IXNEDEX_CDS.K2_Inquiry;
using Xunit;

namespace IXNEDEX.CD2.StatusInquery.Tests
{
    public class ErrorInquiryTests : TestDatabase
    {
        [Fact]
        public void Lists_the_jobs_with_an_error_response_and_shows_a_jobs_error_lines()
        {
            Job("TST-E1", "1", new DateTime(2030, 3, 5));
            Insert("CD2_RespHDR", "TB", "TST-E1", "963");
            Job("TST-E2", "1", new DateTime(2030, 3, 5));
            Insert("CD2_RespHDR", "TB", "TST-E2", "960");
            Job("TST-E3", "1", new DateTime(2030, 4, 1));
            Insert("CD2_RespHDR", "TB", "TST-E3", "963");
            Job("TST-E4", "1", new DateTime(2030, 3, 5));
            // TST-E5 was sent at 09:00 on the range's last day and is still listed, so the upper
            // bound takes in the whole day.
            Job("TST-E5", "1", new DateTime(2030, 3, 10, 9, 0, 0));
            Insert("CD2_RespHDR", "TB", "TST-E5", "963");
            Insert("CD2_RespTrx", "TB", "TST-E1", "963", "TST-C1", "a known code", new DateTime(2030, 3, 6), new DateTime(2030, 3, 6, 10, 0, 0));
            Insert("CD2_RespTrx", "TB", "TST-E1", "963", "", "b blank code", new DateTime(2030, 3, 6), new DateTime(2030, 3, 6, 10, 0, 1));
            Insert("CD2_RespTrx", "TB", "TST-E1", "963", "TST-C9", "c unknown code", new DateTime(2030, 3, 6), new DateTime(2030, 3, 6, 10, 0, 2));
            Insert("CD2_RespTrx", "TB", "TST-E1", "960", "TST-C1", "d other message", new DateTime(2030, 3, 6), new DateTime(2030, 3, 6, 10, 0, 3));
            // The stored text ends in spaces, but the expected cell has none, so the details
            // window shows it trimmed.
            Insert("ResponseCode", "TST-C1", "Tariff code unknown  ");

            Ui.Run(() => Ui.Start("error"), () =>
            {
                Ui.ChooseDates(new DateTime(2030, 3, 1), new DateTime(2030, 3, 10));
                var form = Ui.Window<CD2Inquiry_ErrorResp>();
                DataTable inRange = Ui.Loaded(form, "grid_SendJob", null);
                Assert.Equal(new[] { "TST-E1", "TST-E5" }, Ui.Jobs(inRange));

                Ui.Click(form, "btnSearch");
                Ui.ChooseDates(null, null);
                Assert.Equal(new[] { "TST-E1", "TST-E3", "TST-E5" }, Ui.Jobs(Ui.Loaded(form, "grid_SendJob", inRange)));

                DataGridView jobs = Ui.FocusJob(form, "grid_SendJob", "TST-E1");
                // OnDoubleClick is protected, so it is reached by reflection. BeginInvoke keeps
                // the test free while the details window it opens runs modally, and EndInvoke
                // waits for that click to end once the window is closed.
                MethodInfo onDoubleClick = typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic);
                IAsyncResult doubleClick = form.BeginInvoke((Action)(() => onDoubleClick.Invoke(jobs, new object[] { EventArgs.Empty })));

                var details = Ui.Window<ErrorResp_Details>();
                DataGridView lines = Ui.Child<DevExpress.XtraGrid.GridControl>(details, "grid_RespTrx").Controls.OfType<DataGridView>().Single();
                string[] shown = Ui.On(details, () => lines.Rows.Cast<DataGridViewRow>()
                    .Select(r => r.Cells[1].FormattedValue + " | " + r.Cells[0].FormattedValue).OrderBy(s => s).ToArray());
                // Line d, a 960 line of TST-E1, is absent. A blank code and a code missing from
                // ResponseCode both leave the code column empty.
                Assert.Equal(new[] { "a known code | TST-C1 - Tariff code unknown", "b blank code | ", "c unknown code | " }, shown);
                Ui.Close(details);
                form.EndInvoke(doubleClick);
            }, "en-GB"); // day first in short dates
        }
    }
}
