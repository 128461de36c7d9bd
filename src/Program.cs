using System;
using System.Windows.Forms;
using SolvoRio.IXNEDEX_CDS.K2_Inquiry;

namespace IXNEDEX.CD2.StatusInquery
{
    static class Program
    {
        /// <summary>
        /// The argument names the inquiry: register, pending or error.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();

            bool lTrue = false;
            Form form;
            switch (args.Length > 0 ? args[0] : "")
            {
                case "register":
                    form = new RegisterTrx_Inquiry(ref lTrue);
                    break;
                case "pending":
                    form = new Inquiry_PendingStatus(ref lTrue);
                    break;
                case "error":
                    form = new CD2Inquiry_ErrorResp(ref lTrue);
                    break;
                default:
                    MessageBox.Show("Start the program with one of these inquiries:\nregister\npending\nerror", "CD2 Status Inquiry", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
            }

            // A connection that failed has already been reported by DBMethods.
            if (lTrue)
            {
                Application.Run(form);
            }
        }
    }
}
