using System.Windows;
using System.Windows.Controls;
using TaxOfficerBusinessLogic;

namespace TaxOfficerWPFBrowserApp.CTO
{
    /// <summary>
    /// Interaction logic for ZeroSaleControl.xaml
    /// </summary>
    public partial class ZeroSaleControl : UserControl
    {
        protected TaxOfficerBusiness TOBLogic;
        public ZeroSaleControl()
        {
            InitializeComponent();
        }
        public void SetTOBL(TaxOfficerBusiness pTOBLogic)
        {
            TOBLogic = pTOBLogic;
        }

        private void DoBtn_Click(object sender, RoutedEventArgs e)
        {
            // A zero price makes TestSale print a receipt with quantity 0 and total 0.
            TOBLogic.TestSale(0, 0);
        }
    }
}
