using System.Windows;
using System.Windows.Controls;
using TaxOfficerBusinessLogic;

namespace TaxOfficerWPFBrowserApp.NI
{
    /// <summary>
    /// Fiscalization or re-registration. The input lengths come from the device's description of
    /// the re-registration command, so SetTOBL needs a completed Connect.
    /// </summary>
    public partial class FiscReregControl : UserControl
    {
        protected TaxOfficerBusiness TOBLogic;
        public FiscReregControl()
        {
            InitializeComponent();
        }

        public void SetTOBL(TaxOfficerBusiness pTOBLogic)
        {
            TOBLogic = pTOBLogic;
            INNTB.MaxLength = TOBLogic.INNLength;
            RegNumTB.MaxLength = TOBLogic.RegNumLength;
            NewPassTB.MaxLength = TOBLogic.NIPasswordLength;
        }

        private void DoBtn_Click(object sender, RoutedEventArgs e)
        {
            TOBLogic.NIRereg(INNTB.Text, RegNumTB.Text, NewPassTB.Password);
        }
    }
}
