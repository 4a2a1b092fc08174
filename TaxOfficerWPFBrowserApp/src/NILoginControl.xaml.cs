/*
 * Checks a password typed on the numeric keyboard through the business object's NILogin. On
 * success it raises LoginEvent; on failure it shows the wrong-password text. SetTOBL must run
 * first: it stores the business object, caps the password length, makes the control visible and
 * hides the error text.
 */
using System.Windows;
using System.Windows.Controls;
using TaxOfficerBusinessLogic;

namespace TaxOfficerWPFBrowserApp
{
    /// <summary>
    /// Login control.
    /// </summary>
    public partial class NILoginControl : UserControl
    {
        #region Core Const & Vars
        protected TaxOfficerBusiness TOBLogic;

        // constructor
        public NILoginControl()
        {
            InitializeComponent();
        }
        #endregion

        #region Events
        public delegate void LoginEventDelegate(); // determine delegate type

        /// <summary>
        /// Raised after a successful login.
        /// </summary>
        public event LoginEventDelegate LoginEvent; // event accessor
        #endregion

        #region UI Events
        private void LogInBtn_Click(object sender, RoutedEventArgs e)
        {
            // OnLogin raises the event before the error text is hidden, so subscribers run while
            // the old error may still be showing.
            if (TOBLogic.NILogin(NIPasswordTB.Password))
            {
                OnLogin();
                WrongPassText.Visibility = Visibility.Collapsed;
            }
            else
            {
                WrongPassText.Visibility = Visibility.Visible;
            }
        }

        private void UserControl_KeyPressedEvent(string key, NumericKeyboard.KeyType type)
        {
            // Clear empties the password box; any other key type only focuses the box.
            if (type == NumericKeyboard.KeyType.Clear)
                NIPasswordTB.Clear();
            else
                NIPasswordTB.Focus();
        }

        #endregion

        #region Public Functions
        public void SetTOBL(TaxOfficerBusiness pTOBLogic)
        {
            TOBLogic = pTOBLogic;
            // The password box cannot take more characters than NIPasswordLength.
            NIPasswordTB.MaxLength = TOBLogic.NIPasswordLength;
            Visibility = Visibility.Visible;
            WrongPassText.Visibility = Visibility.Collapsed;
        }
        #endregion

        #region Private&Protected Functions
        protected virtual void OnLogin()
        {
            // With no subscribers the event is null, so this check keeps the call from throwing.
            if (LoginEvent != null)
                LoginEvent();
        }
        #endregion

    }
}
