/*
 * Edits the User and Password values under the HID subkey. The constructor narrows the inherited
 * Key to that subkey, OnInitialized fills both boxes from it, user edits report a change, and
 * OnApplyChanges writes both boxes back.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace DradaRen
{
    internal partial class CashierOption : VelteRoOptionsControlBase
    {
        public CashierOption()
        {
            InitializeComponent();
            Key = Key.OpenSubKey("HID", true);
        }

        protected override void OnInitialized()
        {
            try
            {
                String strTemp = Key.GetValue("User").ToString();
                // Only leading and trailing semicolons are removed, so ";abc;" shows as "abc".
                strTemp = strTemp.Trim(new char[] { ';' });
                NameTB.Text = strTemp;
                strTemp = Key.GetValue("Password").ToString();
                strTemp = strTemp.Trim(new char[] { ';' });
                PasswordTB.Text = strTemp;
            }
            catch
            {
                // A missing value gives null from GetValue, so ToString throws and the whole group
                // is locked.
                groupBox1.Enabled = false;
            }
        }

        public override void OnApplyChanges()
        {
            Key.SetValue("User", NameTB.Text);
            Key.SetValue("Password", PasswordTB.Text);
        }

        private void NameTB_TextChanged(object sender, EventArgs e)
        {
            // Modified stays false for Text set in code, so loading does not count as an edit.
            if (NameTB.Modified)
                ModifiedChange();

        }

        private void PasswordTB_TextChanged(object sender, EventArgs e)
        {
            if (PasswordTB.Modified)
                ModifiedChange();

        }

        public override string NodeName
        {
            get { return Strings.IDS_OPT_NODE_CASSIER; }
        }
    }
}
