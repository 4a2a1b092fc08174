/*
 * A hidden message panel: Show sets its text and makes it visible, either button hides it, and
 * only OK then raises OkEvent for the owner to act on.
 */
using System.Windows;
using System.Windows.Controls;

namespace TaxOfficerWPFBrowserApp.BaseControls
{
	/// <summary>
	/// Interaction logic for InfoControl.xaml
	/// </summary>
	public partial class InfoControl : System.Windows.Controls.UserControl
	{
		public InfoControl()
		{
			this.InitializeComponent();

            Visibility = Visibility.Hidden;
		}

        // Сообщение
		public delegate void OkEventDelegate();
        public event OkEventDelegate OkEvent;	// Объявляем событие

        protected virtual void OnOk()
        {
            if (OkEvent != null)
                OkEvent(); // вызов события
        }

        private void OkBtn_Click(object sender, RoutedEventArgs e)
        {
            // Hiding comes before the event is raised, so a handler that calls Show again leaves
            // the panel visible.
            Visibility = Visibility.Hidden;

            OnOk();
        }

        private void NoBtn_Click(object sender, RoutedEventArgs e)
        {
            Visibility = Visibility.Hidden;
        }

        public void Show(string text)
        {
            Visibility = Visibility.Visible;

            MessageBoxText.Text = text;
        }
	}
}
