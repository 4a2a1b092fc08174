/*
 * Prints the EKLZ activation report as soon as the button is pressed, with no confirmation step.
 * SetTOBL must be called first, because TOBLogic is null until it is set.
 */
using System.Windows;
using System.Windows.Controls;
using TaxOfficerBusinessLogic;

namespace TaxOfficerWPFBrowserApp.EKLZ
{
    /// <summary>
    /// EKLZ activation report control.
    /// </summary>
    public partial class EKLZActivateRepControl : UserControl
    {
        #region Core Const & Vars
        protected TaxOfficerBusiness TOBLogic;

        // constructor
        public EKLZActivateRepControl()
        {
            InitializeComponent();
        }
        #endregion

        #region Public Functions
        public void SetTOBL(TaxOfficerBusiness pTOBLogic)
        {
            TOBLogic = pTOBLogic;
        }
        #endregion

        #region UI Events
        private void DoBtn_Click(object sender, RoutedEventArgs e)
        {
            // This control passes no input, only the request itself.
            TOBLogic.EKLZActivateReport();
        }
        #endregion
    }
}
