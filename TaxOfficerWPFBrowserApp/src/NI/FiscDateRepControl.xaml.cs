/*
 * Prints the fiscal report for a date range, short or full. The handlers need SetTOBL to have run
 * first, and it also sets both dates to today.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using TaxOfficerBusinessLogic;

namespace TaxOfficerWPFBrowserApp.NI
{
    /// <summary>
    /// Fiscal report by date range.
    /// </summary>
    public partial class FiscDateRepControl : UserControl
    {
        protected TaxOfficerBusiness TOBLogic;
        public FiscDateRepControl()
        {
            InitializeComponent();
        }

        public void SetTOBL(TaxOfficerBusiness pTOBLogic)
        {
            TOBLogic = pTOBLogic;
            BegDate.Value = DateTime.Today;
            EndDate.Value = DateTime.Today;
        }

        private void SmallRepBtn_Click(object sender, RoutedEventArgs e)
        {
            // Here the short/full flag comes last, while EKLZDayDateRep takes it first.
            TOBLogic.NIDateRep(BegDate.Value, EndDate.Value, false);
        }

        private void FullRepBtn_Click(object sender, RoutedEventArgs e)
        {
            TOBLogic.NIDateRep(BegDate.Value, EndDate.Value, true);
        }
    }
}
