/*
 * Asks for confirmation before EKLZ activation: the button opens the embedded confirmation
 * control, and only that control's Yes event calls EKLZActivate on the business object. SetTOBL
 * must be called before the prompt is answered, because TOBLogic is null until then.
 */
using System.Windows;
using System.Windows.Controls;
using TaxOfficerBusinessLogic;

namespace TaxOfficerWPFBrowserApp.EKLZ
{
    /// <summary>
    /// EKLZ activation control.
    /// </summary>
    public partial class EKLZActivateControl : UserControl
    {
        #region Core Const & Vars
        protected TaxOfficerBusiness TOBLogic;

        // constructor
        public EKLZActivateControl()
        {
            InitializeComponent();
            // Subscribed once, in the constructor, so each Yes answer reaches the handler a single
            // time.
            ConfirmControl.YesEvent += ConfirmControl_YesEvent;
        }
        #endregion

        #region Event Listener
        void ConfirmControl_YesEvent()
        {
            // Reached only through a Yes answer, never directly from the button.
            TOBLogic.EKLZActivate();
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
            ConfirmControl.Show("Активизировать ЭКЛЗ?");
        }
        #endregion
    }
}
