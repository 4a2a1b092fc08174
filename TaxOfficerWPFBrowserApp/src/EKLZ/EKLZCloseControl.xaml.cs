/*
 * Shows a confirmation prompt for closing the archive and calls EKLZClose on the business object
 * only when the operator answers Yes. SetTOBL must run before confirmation, because the Yes
 * handler uses TOBLogic.
 */
using System.Windows;
using System.Windows.Controls;
using TaxOfficerBusinessLogic;


namespace TaxOfficerWPFBrowserApp.EKLZ
{
    public partial class EKLZCloseControl : UserControl
    {
        protected TaxOfficerBusiness TOBLogic;
        public EKLZCloseControl()
        {
            InitializeComponent();
            ConfirmCtrl.YesEvent += new BaseControls.ConfirmControl.YesEventDelegate(ConfirmCtrl_YesEvent);
        }

        void ConfirmCtrl_YesEvent()
        {
            TOBLogic.EKLZClose();
        }

        public void SetTOBL(TaxOfficerBusiness pTOBLogic)
        {
            TOBLogic = pTOBLogic;
        }

        private void DoBtn_Click(object sender, RoutedEventArgs e)
        {
            ConfirmCtrl.Show("Закрыть архив ЭКЛЗ?");
        }
    }
}
