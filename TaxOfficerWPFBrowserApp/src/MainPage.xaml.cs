/*
 * The main working page. When loaded, it hands the business object it was built with to every
 * child panel, and it mirrors that object's status events into a label and a coloured indicator.
 * Switching to the document journal tab reloads the journal, the back button returns to the
 * application's shared status page, and the exit button closes the outer window by posting it a
 * close message.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Navigation;
using TaxOfficerBusinessLogic;

using System.Windows.Forms;
using System.Windows.Interop;

namespace TaxOfficerWPFBrowserApp
{
    /// <summary>
    /// Interaction logic for MainPage.xaml
    /// </summary>
    public partial class MainPage : Page
    {
        private const int WM_CLOSE = 0x0010;

        protected TaxOfficerBusiness TOBLogic;
        
        public MainPage(TaxOfficerBusiness pTOBLogic)
        {
            InitializeComponent();
            TOBLogic = pTOBLogic;
            this.Loaded += new RoutedEventHandler(MainPage_Loaded);
            // The handler is subscribed in the constructor rather than on load, so it is attached
            // once per page instance even if the page is loaded several times.
            TOBLogic.StatusUpdateEvent+=new TaxOfficerBusiness.StatusUpdateEventDelegate(TOBLogic_StatusUpdateEvent);
        }

        /// <summary>
        /// The label text is set for every status, but the indicator changes only for the four
        /// listed states; any other value keeps the previous colour.
        /// </summary>
        void TOBLogic_StatusUpdateEvent(TaxOfficerBusiness.STATUS status, string text)
        {
            StatusLbl.Content = text;
            switch (status)
            {
                case TaxOfficerBusiness.STATUS.IDLE:
                    Blinker.Fill = new SolidColorBrush(Colors.White);
                    break;
                case TaxOfficerBusiness.STATUS.BUSY:
                    Blinker.Fill = new SolidColorBrush(Colors.Yellow);
                    break;
                case TaxOfficerBusiness.STATUS.READY:
                    Blinker.Fill = new SolidColorBrush(Colors.Green);
                    break;
                case TaxOfficerBusiness.STATUS.ERROR:
                    Blinker.Fill = new SolidColorBrush(Colors.Red);
                    break;
            }
            // This processes queued Windows messages before returning, so the new text and colour
            // can be shown even when the event is raised partway through a long operation on the
            // UI thread.
            System.Windows.Forms.Application.DoEvents();
        }

        void MainPage_Loaded(object sender, RoutedEventArgs e)
        {
            // These are the initial status text and a green indicator, kept until the first status
            // event replaces both.
            StatusLbl.Content = "Ожидание";
            Blinker.Fill = new SolidColorBrush(Colors.Green);
            // Each panel calls the business object directly from its buttons, so each one must
            // receive it here before it is used.
            NILogInCtrl.SetTOBL(TOBLogic);
            SetDateTimeCtrl.SetTOBL(TOBLogic);
            ZeroSaleCtrl.SetTOBL(TOBLogic);
            XRepCtrl.SetTOBL(TOBLogic);
            ZRepCtrl.SetTOBL(TOBLogic);
            DocJrnCtrl.SetTOBL(TOBLogic);
            EKLZActivateCtrl.SetTOBL(TOBLogic);
            EKLZActRepCtrl.SetTOBL(TOBLogic);
            EKLZDayDateRepCtrl.SetTOBL(TOBLogic);
            EKLZDayDayRepCtrl.SetTOBL(TOBLogic);
            EKLZKPKRepCtrl.SetTOBL(TOBLogic);
            EKLZTapeRepCtrl.SetTOBL(TOBLogic);
            EKLZDayResultsControl.SetTOBL(TOBLogic);

            NIDateRepCtrl.SetTOBL(TOBLogic);
            NIDayRepCtrl.SetTOBL(TOBLogic);
            NIOpRepCtrl.SetTOBL(TOBLogic);
            NIReregCtrl.SetTOBL(TOBLogic);
            NITestSale.SetTOBL(TOBLogic);
        }

        private void BackBtn_Click(object sender, RoutedEventArgs e)
        {
            // This goes to the shared status page instance rather than back through the navigation
            // journal.
            NavigationService.Navigate(((App)System.Windows.Application.Current).StatusPage);
        }

        private void NILogInCtrl_LoginEvent()
        {
            NILogInCtrl.Visibility = System.Windows.Visibility.Hidden;
        }

        private void MainTabCtrl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if(MainTabCtrl.SelectedItem == DocJrnTab){
                // The journal is fetched again each time this tab becomes selected, so it is
                // reread on every visit rather than only once.
                DocJrnCtrl.GetJournal();
            }
        }

        private void ExitBtn_Click(object sender, RoutedEventArgs e)
        {
            CloseApp();
        }

        private void CloseApp()
        {

            var wih = new WindowInteropHelper(System.Windows.Application.Current.MainWindow);
            IntPtr hwndMainWindow = WinAPI.GetAncestor(wih.Handle, WinAPI.GetAncestorFlags.GetRoot);
            WinAPI.PostMessage(hwndMainWindow, WM_CLOSE, IntPtr.Zero, IntPtr.Zero);
        }

    }
}
