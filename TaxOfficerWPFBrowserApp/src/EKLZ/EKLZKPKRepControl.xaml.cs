/*
 * Lets the operator type a document number on the on-screen numeric keyboard and print that EKLZ
 * document. SetTOBL stores the business object and resets the number to 0. The print button casts
 * the field's Value to int and passes it to EKLZPrintDoc.
 */
using System.Windows;
using System.Windows.Controls;
using TaxOfficerBusinessLogic;

namespace TaxOfficerWPFBrowserApp.EKLZ
{
    /// <summary>
    /// EKLZ document report control.
    /// </summary>
    public partial class EKLZKPKRepControl : UserControl
    {
        #region Core Const & Vars
        protected TaxOfficerBusiness TOBLogic;

        // constructor
        public EKLZKPKRepControl()
        {
            InitializeComponent();
        }
        #endregion

        #region Public Functions
        public void SetTOBL(TaxOfficerBusiness pTOBLogic)
        {
            TOBLogic = pTOBLogic;
            // Each SetTOBL call starts the entry again from 0.
            KPKNum.Value = 0;
        }
        #endregion

        #region UI Events

        /// <summary>
        /// Key text is not written into the field here. Digit and Backspace only move the caret to
        /// the end and focus the field. A Digit does this only while the text is shorter than 8
        /// characters, so at 8 characters the field is left unfocused.
        /// </summary>
        private void UserControl_KeyPressedEvent(string key, NumericKeyboard.KeyType type)
        {
            switch (type)
            {
                case NumericKeyboard.KeyType.Digit:
                    if (KPKNum.Text.Length < 8)
                    {
                        KPKNum.CaretIndex = KPKNum.Text.Length;
                        KPKNum.Focus();
                    }
                    break;
                case NumericKeyboard.KeyType.Clear:
                    // Clear sets the text to "0" rather than leaving it empty.
                    KPKNum.Text = "0";
                    break;
                case NumericKeyboard.KeyType.Bkspace:
                    KPKNum.CaretIndex = KPKNum.Text.Length;
                    KPKNum.Focus();
                    break;
            }
        }

        private void PrintBtn_Click(object sender, RoutedEventArgs e)
        {
            // Value is truncated to int before it is passed on.
            TOBLogic.EKLZPrintDoc((int)KPKNum.Value);
        }
        #endregion
    }
}
