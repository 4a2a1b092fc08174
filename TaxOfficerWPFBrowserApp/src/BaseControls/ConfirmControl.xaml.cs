/*
 * A confirmation prompt that starts hidden and is made visible with a message by Show. Either
 * button hides it again, but only the yes button then raises YesEvent, so subscribers hear nothing
 * when the user declines.
 */
using System.Windows;
using System.Windows.Controls;

namespace TaxOfficerWPFBrowserApp.BaseControls
{
    /// <summary>
    /// Interaction logic for ConfirmControl.xaml
    /// </summary>
    public partial class ConfirmControl : UserControl
    {

        public ConfirmControl()
        {
            InitializeComponent();
            Visibility = System.Windows.Visibility.Hidden;

        }

        public delegate void YesEventDelegate();
        public event YesEventDelegate YesEvent;
        /// <summary>
        /// With no subscribers, the null check makes this do nothing.
        /// </summary>
        protected virtual void OnYes()
        {
            if (YesEvent != null)
                YesEvent();
        }

        private void YesBtn_Click(object sender, RoutedEventArgs e)
        {
            // The prompt is hidden before the event is raised, so a handler that calls Show again
            // leaves the prompt visible.
            Visibility = System.Windows.Visibility.Hidden;
            OnYes();
            
        }

        private void NoBtn_Click(object sender, RoutedEventArgs e)
        {
            Visibility = System.Windows.Visibility.Hidden;
        }
        public void Show(string text)
        {
            Visibility = System.Windows.Visibility.Visible;
            MessageBoxText.Text = text;
        }
    }
}
