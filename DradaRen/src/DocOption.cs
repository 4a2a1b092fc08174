/*
 * Loads and saves three settings under the HID subkey: a PartialPrint on/off DWord, a TaxPrint
 * DWord of bit flags, and a TaxNames string. OnInitialized reads each value in its own try block,
 * so a bad value disables only its own group. OnApplyChanges rebuilds all three values from the
 * controls, and control edits report a change through one shared handler.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace DradaRen
{
    internal partial class DocOption : VelteRoOptionsControlBase
    {
        const String strPartialPrint = "PartialPrint";
        const String strTaxPrint = "TaxPrint";
        const String strTaxNames = "TaxNames";

        /// <summary>
        /// These are the TaxPrint bit flags. The three low bits match the taxTotal, taxWO and taxWT
        /// boxes, and bit 30 picks radioName over radioNumber.
        /// </summary>
        const uint VELTERO_TK_TAX_PRINT_TAX_TO = 0x00000001;
        const uint VELTERO_TK_TAX_PRINT_TAX_WT = 0x00000002;
        const uint VELTERO_TK_TAX_PRINT_TAX_WO = 0x00000004;
        const uint VELTERO_TK_TAX_PRINT_TAX1 = 0x40000000;

        public DocOption()
        {
            InitializeComponent();
            Key = Key.OpenSubKey("HID", true);
        }

        protected override void OnInitialized()
        {
            // OpenSubKey returns null when HID is absent, so the controls keep their designer
            // defaults.
            if (Key != null)
            {
                try
                {
                    // A value of another kind is skipped. A DWord other than 0 or 1 disables the
                    // group, and so does any exception here.
                    if (Key.GetValueKind(strPartialPrint) == Microsoft.Win32.RegistryValueKind.DWord)
                    {
                        switch ((int)Key.GetValue(strPartialPrint))
                        {
                            case 0:
                                PartialPrintCb.Checked = false;
                                break;
                            case 1:
                                PartialPrintCb.Checked = true;
                                break;
                            default:
                                PartialPrintGb.Enabled = false;
                                break;
                        }
                    }
                }
                catch
                {
                    PartialPrintGb.Enabled = false;
                }

                try
                {
                    if (Key.GetValueKind(strTaxPrint) == Microsoft.Win32.RegistryValueKind.DWord) {
                        int taxFlags = (int)Key.GetValue(strTaxPrint);
                        taxTotal.Checked = (taxFlags & VELTERO_TK_TAX_PRINT_TAX_TO) != 0;
                        taxWT.Checked = (taxFlags & VELTERO_TK_TAX_PRINT_TAX_WT) != 0;
                        taxWO.Checked = (taxFlags & VELTERO_TK_TAX_PRINT_TAX_WO) != 0;
                        // Exactly one radio button ends up checked, because radioNumber is the
                        // complement of bit 30.
                        radioName.Checked = (taxFlags & VELTERO_TK_TAX_PRINT_TAX1) != 0;
                        radioNumber.Checked = !radioName.Checked;
                    }
                }
                catch {
                    taxGroupBox.Enabled = false;
                }

                try {
                    if (Key.GetValueKind(strTaxNames) == Microsoft.Win32.RegistryValueKind.String) {
                        editVatNames.Text = (string)Key.GetValue(strTaxNames);
                    }
                }
                catch {
                    groupVatNames.Enabled = false;
                }


            }
        }

        public override void OnApplyChanges()
        {
            // The values go where the driver reads them, also when HID did not exist yet.
            if (Key == null)
                Key = Defaults.RegKey.CreateSubKey("HID");
            // PartialPrint is rewritten as 0 or 1, even when an out-of-range value disabled the
            // group on load.
            if (PartialPrintCb.Checked)
                Key.SetValue(strPartialPrint, 1);
            else
                Key.SetValue(strPartialPrint, 0);

            // For example, taxTotal and taxWO checked with radioName selected give 0x1 | 0x4 |
            // 0x40000000 = 0x40000005.
            uint taxFlags = 0;
            if (taxTotal.Checked)
                taxFlags |= VELTERO_TK_TAX_PRINT_TAX_TO;
            if (taxWT.Checked)
                taxFlags |= VELTERO_TK_TAX_PRINT_TAX_WT;
            if (taxWO.Checked)
                taxFlags |= VELTERO_TK_TAX_PRINT_TAX_WO;
            if (radioName.Checked)
                taxFlags |= VELTERO_TK_TAX_PRINT_TAX1;
            Key.SetValue(strTaxPrint, taxFlags, Microsoft.Win32.RegistryValueKind.DWord);
            Key.SetValue(strTaxNames, editVatNames.Text, Microsoft.Win32.RegistryValueKind.String);

        }

        /// <summary>
        /// Every control shares this handler. radioName has no handler of its own, but selecting it
        /// unchecks radioNumber, whose event then fires.
        /// </summary>
        private void PartialPrintCb_CheckedChanged(object sender, EventArgs e)
        {
            ModifiedChange();
        }

        public override string NodeName
        {
            get { return Strings.IDS_OPT_NODE_DOC; }
        }
    }
}
