/*
 * Shows the status text of the TaxOfficerBusiness object passed to the constructor, and moves
 * between pages. The text is fetched through GetStatus whenever the page raises Loaded. The two
 * buttons navigate to the MainPage or IntroPage objects held by the App.
 */
using System.Windows;
using System.Windows.Controls;
using TaxOfficerBusinessLogic;

namespace TaxOfficerWPFBrowserApp
{
    /// <summary>
    /// Shows the status text that the last RefreshStatus built.
    /// </summary>
    public partial class StatusPage : Page
    {
        protected TaxOfficerBusiness TOBLogic;

        public StatusPage(TaxOfficerBusiness pTOBLogic)
        {
            TOBLogic = pTOBLogic;
            InitializeComponent();
            this.Loaded += new RoutedEventHandler(StatusPage_Loaded);
        }

        void StatusPage_Loaded(object sender, RoutedEventArgs e)
        {
            StatusTB.Text = TOBLogic.GetStatus();
        }

        private void NextBtn_Click(object sender, RoutedEventArgs e)
        {
            NavigationService.Navigate(((App)Application.Current).MainPage);
        }

        private void BackBtn_Click(object sender, RoutedEventArgs e)
        {
            NavigationService.Navigate(((App)Application.Current).IntroPage);
        }
    }
}
