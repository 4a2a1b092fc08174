/*
 * Collects a start and an end day number and requests a short or full report for that range.
 * SetTOBL seeds both fields with LastDayNum and focuses the start field. The GotFocus handlers
 * record which field the on-screen numeric keyboard acts on and mark it with a thicker border.
 */
using System.Windows;
using System.Windows.Controls;
using TaxOfficerBusinessLogic;


namespace TaxOfficerWPFBrowserApp.EKLZ
{
    public partial class EKLZDayDayRepControl : UserControl
    {
        protected TaxOfficerBusiness TOBLogic;
        /// <summary>
        /// Field that keypad presses target; it is changed only by SetTOBL and the two GotFocus
        /// handlers.
        /// </summary>
        private TextBox FocusedCtrl;
        public EKLZDayDayRepControl()
        {
            InitializeComponent();
        }

        public void SetTOBL(TaxOfficerBusiness pTOBLogic)
        {
            TOBLogic = pTOBLogic;
            // Set explicitly so keypad presses target the start field from the outset.
            FocusedCtrl = BegDay;
            BegDay.Value = TOBLogic.LastDayNum;
            EndDay.Value = TOBLogic.LastDayNum;
            BegDay.Focus();
        }

        private void BegDay_GotFocus(object sender, RoutedEventArgs e)
        {
            FocusedCtrl = BegDay;
            BegDay.BorderThickness = new Thickness(4);
            EndDay.BorderThickness = new Thickness(1);
        }

        private void EndDay_GotFocus(object sender, RoutedEventArgs e)
        {
            FocusedCtrl = EndDay;
            EndDay.BorderThickness = new Thickness(4);
            BegDay.BorderThickness = new Thickness(1);
        }

        private void SmallRepBtn_Click(object sender, RoutedEventArgs e)
        {
            // The first argument picks the variant: true here for the short report, false in
            // FullRepBtn_Click for the full one.
            TOBLogic.EKLZDayDayRep(true, (int)BegDay.Value, (int)EndDay.Value);
        }

        private void FullRepBtn_Click(object sender, RoutedEventArgs e)
        {
            TOBLogic.EKLZDayDayRep(false, (int)BegDay.Value, (int)EndDay.Value);
        }

        private void UserControl_KeyPressedEvent(string key, NumericKeyboard.KeyType type)
        {
            switch (type)
            {
            // This handler doesn't write the digit. While the text is shorter than 8 characters,
            // it moves the caret to the end and refocuses the field; at 8 or more it does nothing.
            case  NumericKeyboard.KeyType.Digit:
                if (FocusedCtrl.Text.Length < 8)
                {
                    FocusedCtrl.CaretIndex = FocusedCtrl.Text.Length;
                    FocusedCtrl.Focus();
                }
                break;
            case NumericKeyboard.KeyType.Clear:
                // Clear resets the field to "0" rather than emptying it.
                FocusedCtrl.Text = "0";
                break;
            case NumericKeyboard.KeyType.Bkspace:
                // No character is removed here either; only the caret is moved to the end and the
                // field refocused.
                FocusedCtrl.CaretIndex = FocusedCtrl.Text.Length;
                FocusedCtrl.Focus();
                break;
            }
        }
    }
}
