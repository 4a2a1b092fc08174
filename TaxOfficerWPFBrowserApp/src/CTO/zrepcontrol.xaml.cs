/*
 * Prints a Z report through TaxOfficerBusiness, either straight from the button or when the
 * embedded InfoControl's OK is pressed; SetTOBL must supply the business object first, or both
 * paths fail on a null reference.
 */
using System.Windows;
using System.Windows.Controls;
using TaxOfficerBusinessLogic;

namespace TaxOfficerWPFBrowserApp.CTO
{
	/// <summary>
	/// Interaction logic for ZRepControl.xaml
	/// </summary>
	public partial class ZRepControl : System.Windows.Controls.UserControl
	{
        protected TaxOfficerBusiness TOBLogic; // Для доступа к методам КЛЗ

		public ZRepControl()
		{
			this.InitializeComponent();

            InfoControl.OkEvent += new BaseControls.InfoControl.OkEventDelegate(InfoControl_OkEvent);
		}

        void InfoControl_OkEvent()
        {      
            TOBLogic.ZReport(); // Печать Zo
        }

        public void SetTOBL(TaxOfficerBusiness pTOBLogic)
        {
            TOBLogic = pTOBLogic;
        }

        private void DoBtn_Click(object sender, RoutedEventArgs e)
        {
            TOBLogic.ZReport();
        }
	}
}
