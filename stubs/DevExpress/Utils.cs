// Stand-in for the DevExpress WinForms controls: the enumerations and switches that the
// inquiry forms set, no more.
namespace DevExpress.Utils
{
    public enum HorzAlignment
    {
        Default,
        Center,
        Far
    }

    public enum WordWrap
    {
        Default,
        Wrap
    }

    public enum FormatType
    {
        None,
        Numeric,
        DateTime
    }
}

namespace DevExpress.Utils.Drawing
{
    public enum ProgressAnimationMode
    {
        Default,
        Cycle
    }
}

namespace DevExpress.Data
{
    public static class CurrencyDataController
    {
        /// <summary>
        /// The stand-in checks no threads, so this switch is only kept.
        /// </summary>
        public static bool DisableThreadingProblemsDetection { get; set; }
    }
}

// RegisterTrx_Inquiry.cs imports these namespaces without using a type from them.
namespace DevExpress.XtraPrinting
{
    internal static class NamespaceMarker
    {
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    internal static class NamespaceMarker
    {
    }
}
