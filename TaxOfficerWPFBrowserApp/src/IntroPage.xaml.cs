/*
 * A start page that drops any existing connection whenever it is loaded and shows the assembly
 * version. Its next button connects, refreshes status and moves to the application's shared status
 * page. Its exit button closes the outer window the same way as the other pages.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using TaxOfficerBusinessLogic;
using System.Reflection;
using System.Windows.Interop;

namespace TaxOfficerWPFBrowserApp
{
    /// <summary>
    /// Interaction logic for IntroPage.xaml
    /// </summary>
    public partial class IntroPage : Page
    {
        private const int WM_CLOSE = 0x0010;

        protected TaxOfficerBusiness TOBLogic;

        public IntroPage(TaxOfficerBusiness pTOBLogic)
        {
            TOBLogic = pTOBLogic;
            InitializeComponent();
            // Loaded can fire again whenever the page is navigated back to, so the disconnect
            // below runs on each return here, not just the first time.
            this.Loaded += new RoutedEventHandler(IntroPage_Loaded);
        }

        void IntroPage_Loaded(object sender, RoutedEventArgs e)
        {
            TOBLogic.Disconnect();
            label1.Content = "Программа налогового инспектора. Версия " 
                + Assembly.GetExecutingAssembly().GetName().Version.ToString(3);
        }

        private void NextBtn_Click(object sender, RoutedEventArgs e)
        {
            TOBLogic.Connect("mstartk");
            // Status is refreshed only after connecting, so the status page opens with data from
            // the new connection.
            TOBLogic.RefreshStatus();
            NavigationService.Navigate(((App)Application.Current).StatusPage);
        }

        private void ExitBtn_Click(object sender, RoutedEventArgs e)
        {
            CloseApp();
        }

        private void CloseApp(){

            var wih = new WindowInteropHelper(System.Windows.Application.Current.MainWindow);
            IntPtr hwndMainWindow = WinAPI.GetAncestor(wih.Handle, WinAPI.GetAncestorFlags.GetRoot);
            WinAPI.PostMessage(hwndMainWindow, WM_CLOSE, IntPtr.Zero, IntPtr.Zero); 
        }
    }
}
