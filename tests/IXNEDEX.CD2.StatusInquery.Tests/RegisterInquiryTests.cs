/*
 * Drives the register inquiry, which opens without a date dialog. Its master grid lists every job,
 * sent or not, and gives an unsent job a null Send_Date. Focusing a job's row fills the
 * latest-response grid with that job's single LatestResponse row.
 */
using System;
using System.Data;
using System.Linq;
using DevExpress.XtraGrid;
using SolvoRio.IXNEDEX_CDS.K2_Inquiry;
using Xunit;

namespace IXNEDEX.CD2.StatusInquery.Tests
{
    public class RegisterInquiryTests : TestDatabase
    {
        [Fact]
        public void Lists_every_job_and_shows_the_focused_jobs_latest_response()
        {
            Job("TST-R1", "1", new DateTime(2030, 3, 5));
            Job("TST-R2", "1", null);
            Insert("LatestResponse", "TB", "TST-R1", "TST-REG1", new DateTime(2030, 3, 6, 9, 0, 0), 1234.5m, "Registered");
            Insert("LatestResponse", "TB", "TST-R2", "TST-REG2", new DateTime(2030, 3, 7, 10, 0, 0), 99m, "Amended");

            Ui.Run(() => Ui.Start("register"), () =>
            {
                var form = Ui.Window<RegisterTrx_Inquiry>();
                // The grid is read on the form's thread and polled until it has a source, as the
                // load ends later.
                var master = Ui.WaitFor(() => Ui.On(form, () => (DataTable)Ui.Child<GridControl>(form, "griMasterJob").DataSource));
                Assert.Equal(new[] { "TST-R1", "TST-R2" }, Ui.Jobs(master));
                DataRow[] rows = master.Select("Job_No LIKE 'TST-%'", "Job_No");
                Assert.Equal(new DateTime(2030, 3, 5), rows[0]["Send_Date"]);
                // TST-R2 has no CD2Send row, so its Send_Date comes back as DBNull.
                Assert.Equal(DBNull.Value, rows[1]["Send_Date"]);

                Ui.FocusJob(form, "griMasterJob", "TST-R2");
                var latest = Ui.On(form, () => (DataTable)Ui.Child<GridControl>(form, "griLatestResponse").DataSource);
                DataRow response = latest.Rows.Cast<DataRow>().Single();
                Assert.Equal("TST-REG2", response["REG_NO"]);
                // The amount comes back as a decimal equal to the inserted 99m.
                Assert.Equal(99m, response["DUTY_AMOUNT"]);
            });
        }
    }
}
