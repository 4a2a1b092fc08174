/*
 * A panel whose button runs NIOpRep on the shared business object. The owning page has to call
 * SetTOBL first, because the click handler calls the stored object directly.
 */
using System.Windows;
using System.Windows.Controls;
using TaxOfficerBusinessLogic;

namespace TaxOfficerWPFBrowserApp.NI
{
    /// <summary>
    /// Interaction logic for NIOpRepControl.xaml
    /// </summary>
    public partial class NIOpRepControl : UserControl
    {
        protected TaxOfficerBusiness TOBLogic;
        public NIOpRepControl()
        {
            InitializeComponent();
        }
        public void SetTOBL(TaxOfficerBusiness pTOBLogic)
        {
            TOBLogic = pTOBLogic;
        }

        private void DoBtn_Click(object sender, RoutedEventArgs e)
        {
            TOBLogic.NIOpRep();
        }
    }
}
