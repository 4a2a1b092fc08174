/*
 * Prints the EKLZ report over a date range, short or full, through the shared business object.
 * SetTOBL must run before any button is clicked, since the handlers use TOBLogic.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using TaxOfficerBusinessLogic;


namespace TaxOfficerWPFBrowserApp.EKLZ
{
    public partial class EKLZDayDateRepControl : UserControl
    {
        protected TaxOfficerBusiness TOBLogic;
        public EKLZDayDateRepControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both editors start at today, so an untouched range covers today's shifts.
        /// </summary>
        public void SetTOBL(TaxOfficerBusiness pTOBLogic)
        {
            TOBLogic = pTOBLogic;
            BegDate.Value = DateTime.Today;
            EndDate.Value = DateTime.Today;
        }

        private void SmallRepBtn_Click(object sender, RoutedEventArgs e)
        {
            // false asks for the short report; the dates go as the editors hold them, with no
            // check of their order.
            TOBLogic.EKLZDayDateRep(false, BegDate.Value, EndDate.Value);
        }

        private void FullRepBtn_Click(object sender, RoutedEventArgs e)
        {
            TOBLogic.EKLZDayDateRep(true, BegDate.Value, EndDate.Value);
        }
    }
}
