/*
 * Prints the fiscal report for a range of shift numbers, short or full, once SetTOBL has supplied
 * the business object.
 */
using System.Windows;
using System.Windows.Controls;
using TaxOfficerBusinessLogic;

namespace TaxOfficerWPFBrowserApp.NI
{
    /// <summary>
    /// Fiscal report by shift range. Both editors start at the last shift number.
    /// </summary>
    public partial class FiscDayRepControl : UserControl
    {
        protected TaxOfficerBusiness TOBLogic;
        public FiscDayRepControl()
        {
            InitializeComponent();
        }

        public void SetTOBL(TaxOfficerBusiness pTOBLogic)
        {
            TOBLogic = pTOBLogic;
            BegDay.Value = TOBLogic.LastDayNum;
            EndDay.Value = TOBLogic.LastDayNum;
        }

        private void SmallRepBtn_Click(object sender, RoutedEventArgs e)
        {
            // The cast to int drops any fraction in the editor values, and the order of the range
            // is not checked here.
            TOBLogic.NIDayRep((int)BegDay.Value, (int)EndDay.Value, false);
        }

        private void FullRepBtn_Click(object sender, RoutedEventArgs e)
        {
            TOBLogic.NIDayRep((int)BegDay.Value, (int)EndDay.Value, true);
        }
    }
}
