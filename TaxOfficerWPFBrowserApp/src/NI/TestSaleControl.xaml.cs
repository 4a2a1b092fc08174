/*
 * Runs a one-item test sale through the business object with the typed quantity and price, once
 * SetTOBL has set it.
 */
using System.Windows;
using System.Windows.Controls;
using TaxOfficerBusinessLogic;

namespace TaxOfficerWPFBrowserApp.NI
{
    /// <summary>
    /// One-item test sale with the quantity and price typed in.
    /// </summary>
    public partial class TestSaleControl : UserControl
    {
        protected TaxOfficerBusiness TOBLogic;
        public TestSaleControl()
        {
            InitializeComponent();
        }

        public void SetTOBL(TaxOfficerBusiness pTOBLogic)
        {
            TOBLogic = pTOBLogic;
        }

        private void DoBtn_Click(object sender, RoutedEventArgs e)
        {
            // With both editors at 0, this makes the same call as the zero-sale button.
            TOBLogic.TestSale((decimal)Quantity.Value, (decimal)UnitPrice.Value);
        }
    }
}
