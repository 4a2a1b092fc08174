/*
 * Sets up one navigation window whose content is either the first page or an error page, and sends
 * startup failures and dispatcher exceptions to the same error display.
 */
using System.Windows;
using System.Windows.Navigation;
using System.Windows.Threading;
using TaxOfficerBusinessLogic;

namespace TaxOfficerWPFBrowserApp
{
    /// <summary>
    /// Creates the one TaxOfficerBusiness and the pages over it, and starts at IntroPage. An
    /// exception that a page's handler lets through is shown on ErrorPage.
    /// </summary>
    public partial class App : Application
    {
        protected TaxOfficerBusiness TOBLogic;

        public IntroPage IntroPage { get; private set; }
        public StatusPage StatusPage { get; private set; }
        public MainPage MainPage { get; private set; }

        private void Application_Startup(object sender, StartupEventArgs e)
        {
            // Created before the try because ShowError navigates this window; it is shown after
            // the try either way.
            MainWindow = new NavigationWindow();
            try
            {
                TOBLogic = new TaxOfficerBusiness();
                IntroPage = new IntroPage(TOBLogic);
                StatusPage = new StatusPage(TOBLogic);
                MainPage = new MainPage(TOBLogic);
                ((NavigationWindow)MainWindow).Navigate(IntroPage);
            }
            catch (TOBException ex)
            {
                // Only a TOBException is caught here. If a page constructor throws, the page
                // properties after it stay null.
                ShowError(ex.Message);
            }
            MainWindow.Show();
        }

        private void Application_DispatcherUnhandledException(object sender, DispatcherUnhandledExceptionEventArgs e)
        {
            ShowError(e.Exception.Message);
            // Marking it handled keeps the application from ending.
            e.Handled = true;
        }

        private void ShowError(string text)
        {
            ErrorPage page = new ErrorPage();
            page.SetText(text);
            ((NavigationWindow)MainWindow).Navigate(page);
        }
    }
}
