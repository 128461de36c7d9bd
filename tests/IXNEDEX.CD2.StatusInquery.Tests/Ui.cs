using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using SolvoRio.IXNEDEX_CDS.K2_Inquiry;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IXNEDEX.CD2.StatusInquery.Tests
{
    /// <summary>
    /// Runs the program's windows on their own STA thread while the test acts on them, through
    /// Invoke, as a user would.
    /// </summary>
    static class Ui
    {
        const int TimeoutMs = 20000;

        /// <summary>
        /// Runs the program's start on a window thread and drives it; a culture, where given,
        /// is every thread's, as on a machine set to it.
        /// </summary>
        public static void Run(Action start, Action drive, string culture = null)
        {
            CultureInfo.DefaultThreadCurrentCulture = (culture == null) ? null : new CultureInfo(culture);

            // Windows open at the screen's centre, where Xvfb's pointer starts. Mono's X11 driver
            // keeps one hover timer for all window threads, and the enter and leave events of the
            // splash's thread and the inquiry's thread race on it (a window thread then fails in
            // Timer.Enabled). The pointer waits in a corner that no window covers.
            Rectangle screen = Screen.PrimaryScreen.Bounds;
            Cursor.Position = new Point(screen.Right - 1, screen.Bottom - 1);

            Exception failure = null;
            Thread ui = new Thread(() =>
            {
                try { start(); }
                catch (Exception e) { failure = e; }
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();
            try
            {
                drive();
            }
            catch when (failure != null)
            {
                // The window thread failed first, which tells why.
                throw failure;
            }
            finally
            {
                CultureInfo.DefaultThreadCurrentCulture = null;
                foreach (Form form in Forms().Reverse().Where(Shown))
                {
                    Close(form);
                }
                Assert.True(ui.Join(TimeoutMs), "the windows did not close");
            }
            if (failure != null) throw failure;
        }

        public static Form[] Forms()
        {
            // OpenForms belongs to the window thread: read it again when that thread changed it.
            while (true)
            {
                try { return Application.OpenForms.Cast<Form>().ToArray(); }
                catch (InvalidOperationException) { Thread.Sleep(10); }
            }
        }

        public static T WaitFor<T>(Func<T> find) where T : class
        {
            DateTime end = DateTime.Now.AddMilliseconds(TimeoutMs);
            while (DateTime.Now < end)
            {
                T found = find();
                if (found != null) return found;
                Thread.Sleep(50);
            }
            throw new TimeoutException("waited in vain for " + typeof(T).Name);
        }

        /// <summary>
        /// Mono reports a form visible before its window thread is known, and until then Invoke
        /// runs the action on the calling thread: a form counts once Invoke hands on to it.
        /// </summary>
        static bool Shown(Form form)
        {
            return form.Visible && form.InvokeRequired;
        }

        public static T Window<T>() where T : Form
        {
            return WaitFor(() => Forms().OfType<T>().FirstOrDefault(Shown));
        }

        /// <summary>A MessageBox is a Form captioned as the code captioned it.</summary>
        public static Form MessageBox(string caption)
        {
            return WaitFor(() => Forms().FirstOrDefault(f => f.Text == caption && Shown(f)));
        }

        /// <summary>Closes a window and waits until it is gone, as its modal loop ends later.</summary>
        public static void Close(Form window)
        {
            // A window may close by itself meanwhile.
            try { On(window, window.Close); }
            catch (ObjectDisposedException) { }
            catch (InvalidOperationException) { }
            WaitFor(() => window.Visible && !window.IsDisposed ? null : "closed");
        }

        public static T On<T>(Control control, Func<T> action)
        {
            return (T)control.Invoke(action);
        }

        public static void On(Control control, Action action)
        {
            control.Invoke(action);
        }

        public static T Child<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>The program's start, with the inquiry's word as its argument.</summary>
        public static void Start(string inquiry)
        {
            typeof(RegisterTrx_Inquiry).Assembly.EntryPoint.Invoke(null, new object[] { new[] { inquiry } });
        }

        /// <summary>
        /// Clicks a button that may open a modal window, so without waiting; the result tells
        /// when the click, with its modal window, is over.
        /// </summary>
        public static IAsyncResult Click(Control window, string buttonName)
        {
            return window.BeginInvoke((Action)Child<Button>(window, buttonName).PerformClick);
        }

        /// <summary>Answers the date dialog with a range, or with show-all where from is null.</summary>
        public static void ChooseDates(DateTime? from, DateTime? to)
        {
            DateSelection dialog = Window<DateSelection>();
            On(dialog, () =>
            {
                Child<CheckBox>(dialog, "chkShowAll").Checked = (from == null);
                if (from != null)
                {
                    Child<DateTimePicker>(dialog, "dtpDateFrom").Value = from.Value;
                    Child<DateTimePicker>(dialog, "dtpDateTo").Value = to.Value;
                }
            });
            Click(dialog, "btnOK");
        }

        /// <summary>
        /// Waits until the grid holds another table than before and Search is enabled again,
        /// that is until a load has ended.
        /// </summary>
        public static DataTable Loaded(Form inquiry, string gridName, DataTable before)
        {
            GridControl grid = Child<GridControl>(inquiry, gridName);
            return WaitFor(() => On(inquiry, () =>
                (grid.DataSource != null && grid.DataSource != before && Child<Button>(inquiry, "btnSearch").Enabled) ? (DataTable)grid.DataSource : null));
        }

        /// <summary>The test's own job numbers in a table, sorted.</summary>
        public static string[] Jobs(DataTable table)
        {
            return table.Rows.Cast<DataRow>().Select(r => r["Job_No"].ToString()).Where(j => j.StartsWith("TST-")).OrderBy(j => j).ToArray();
        }

        /// <summary>Focuses the grid's row of a job, as a click on it does.</summary>
        public static DataGridView FocusJob(Form window, string gridName, string jobNo)
        {
            DataGridView rows = Child<GridControl>(window, gridName).Controls.OfType<DataGridView>().Single();
            On(window, () =>
            {
                DataGridViewRow row = rows.Rows.Cast<DataGridViewRow>().Single(r => ((DataRowView)r.DataBoundItem)["Job_No"].ToString() == jobNo);
                rows.CurrentCell = row.Cells[0];
            });
            return rows;
        }
    }
}
