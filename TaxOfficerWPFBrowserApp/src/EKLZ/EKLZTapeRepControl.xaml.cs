/*
 * Lets the operator choose a day number on the on-screen numeric keyboard and print the EKLZ
 * control tape for that day. SetTOBL stores the business object and fills in the business object's
 * LastDayNum. The print button sends the field's Value to EKLZPrintTape.
 */
using System.Windows;
using System.Windows.Controls;
using TaxOfficerBusinessLogic;

namespace TaxOfficerWPFBrowserApp.EKLZ
{
    /// <summary>
    /// EKLZ control tape report control.
    /// </summary>
    public partial class EKLZTapeRepControl : UserControl
    {
        #region Core Const & Vars
        protected TaxOfficerBusiness TOBLogic;

        // constructor
        public EKLZTapeRepControl()
        {
            InitializeComponent();
        }
        #endregion

        #region Public Functions
        public void SetTOBL(TaxOfficerBusiness pTOBLogic)
        {
            TOBLogic = pTOBLogic;
            // Starts with the last day number that the business object knows, not with 0.
            DayNum.Value = TOBLogic.LastDayNum;
        }
        #endregion

        #region UI Events
        /// <summary>
        /// Key text is not written into the field here. Digit and Backspace only move the caret to
        /// the end and focus the field. A Digit does this only while the text is shorter than 8
        /// characters.
        /// </summary>
        private void UserControl_KeyPressedEvent(string key, NumericKeyboard.KeyType type)
        {
            switch (type)
            {
                case NumericKeyboard.KeyType.Digit:
                    if (DayNum.Text.Length < 8)
                    {
                        DayNum.CaretIndex = DayNum.Text.Length;
                        DayNum.Focus();
                    }
                    break;
                case NumericKeyboard.KeyType.Clear:
                    // Clear sets the text to "0" rather than leaving it empty.
                    DayNum.Text = "0";
                    break;
                case NumericKeyboard.KeyType.Bkspace:
                    DayNum.CaretIndex = DayNum.Text.Length;
                    DayNum.Focus();
                    break;
            }
        }

        private void PrintBtn_Click(object sender, RoutedEventArgs e)
        {
            // Value is cast to int before it reaches EKLZPrintTape.
            TOBLogic.EKLZPrintTape((int)DayNum.Value);
        }
        #endregion
    }
}
