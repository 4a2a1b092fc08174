/*
 * An error page that shows a given message and offers two ways out. The back button returns
 * through the navigation journal, and the exit button closes the hosting top-level window by
 * posting it a close message through user32.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using System.Windows.Interop;
using System.Runtime.InteropServices;

namespace TaxOfficerWPFBrowserApp
{
    /// <summary>
    /// Interaction logic for ErrorPage.xaml
    /// </summary>
    public partial class ErrorPage : Page
    {
        /// <summary>
        /// This GetAncestor flag asks for the root window, which is found by walking up the parent
        /// chain.
        /// </summary>
        private const int GA_ROOT = 2;
        private const int WM_CLOSE = 0x0010;

        protected Page returnPage;
        public ErrorPage()
        {
            InitializeComponent();
        }
        public void SetText(string Text)
        {
            ErrorTB.Text = Text;
        }
        public void SetReturnPage(Page page)
        {
            returnPage = page;
        }
        public Page GetReturnPage()
        {
            return returnPage;
        }

        private void BackBtn_Click(object sender, RoutedEventArgs e)
        {
            NavigationService.GoBack();
        }
        private void ExitBtn_Click(object sender, RoutedEventArgs e)
        {
            CloseApp();
        }

        [DllImport("user32", EntryPoint = "GetAncestor", ExactSpelling = true, CharSet = CharSet.Auto)]
        private static extern IntPtr GetAncestor(IntPtr hwnd, int flags);
        [DllImport("user32", EntryPoint = "PostMessage", CharSet = CharSet.Auto)]
        private static extern bool PostMessage(IntPtr hwnd, int msg, IntPtr wparam, IntPtr lparam);
        private void CloseApp()
        {

            var wih = new WindowInteropHelper(System.Windows.Application.Current.MainWindow);
            // The root ancestor is the top-level window that contains the main window, so the
            // close request goes to that outer window rather than to the main window itself.
            IntPtr hwndMainWindow = GetAncestor(wih.Handle, GA_ROOT);
            // The message is posted, not sent, so the call returns at once and the window handles
            // the close after this click handler finishes.
            PostMessage(hwndMainWindow, WM_CLOSE, IntPtr.Zero, IntPtr.Zero); 
        }

        
    }
}
