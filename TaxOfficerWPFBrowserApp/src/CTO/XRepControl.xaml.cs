/*
 * A panel whose button asks the shared business object for an X report. SetTOBL has to be called
 * before the button is clicked, because the click handler uses that object directly.
 */
using System.Windows;
using System.Windows.Controls;
using TaxOfficerBusinessLogic;

namespace TaxOfficerWPFBrowserApp.CTO
{
    /// <summary>
    /// Interaction logic for XRepControl.xaml
    /// </summary>
    public partial class XRepControl : UserControl
    {
        protected TaxOfficerBusiness TOBLogic;
        public XRepControl()
        {
            InitializeComponent();
        }
        public void SetTOBL(TaxOfficerBusiness pTOBLogic)
        {
            TOBLogic = pTOBLogic;
        }

        private void DoBtn_Click(object sender, RoutedEventArgs e)
        {
            TOBLogic.XReport();
        }
    }
}
