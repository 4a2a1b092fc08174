/*
 * Supplies a node name from Strings and narrows Key to the HID subkey. Its load and apply
 * overrides do nothing.
 */
using System.Windows.Forms;

namespace DradaRen
{
    internal partial class ReportOption : VelteRoOptionsControlBase
    {
        public ReportOption()
        {
            InitializeComponent();

            Key = Key.OpenSubKey("HID", true);
        }

        protected override void OnInitialized()
        {
        }

        public override void OnApplyChanges()
        {
        }
        public override string NodeName
        {
            get { return Strings.IDS_OPT_NODE_REPORT; }
        }
    }
}
