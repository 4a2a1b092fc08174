using System.Windows;
using System.Windows.Controls;
using TaxOfficerBusinessLogic;

namespace TaxOfficerWPFBrowserApp
{
	/// <summary>
	/// Interaction logic for EKLZDayResultsControl.xaml
	/// </summary>
	public partial class EKLZDayResultsControl : System.Windows.Controls.UserControl
	{
        protected TaxOfficerBusiness TOBLogic; // Для доступа к методам КЛЗ

		/// <summary>
		/// Creates new EKLZDayResultsControl
		/// </summary>
		public EKLZDayResultsControl()
		{
			this.InitializeComponent();
		}

        /// <summary>
        /// Call this before printing. The day field starts at the last day number.
        /// </summary>
        public void SetTOBL(TaxOfficerBusiness pTOBLogic)
        {
            TOBLogic = pTOBLogic;

            // Инициализация контрола для ввода дня значением последнего дня
            DayNum.Value = TOBLogic.LastDayNum;
        }

        private void PrintBtn_Click(object sender, RoutedEventArgs e)
        {
            TOBLogic.EKLZPrintDayResults((int)DayNum.Value); // Печать результатов дня
        }

        private void UserControl_KeyPressedEvent(string key, NumericKeyboard.KeyType type)
        {
            switch (type)
            {
                case NumericKeyboard.KeyType.Digit:
                    // A digit key moves the caret to the end and focuses the editor only while
                    // fewer than 8 characters are entered.
                    if (DayNum.Text.Length < 8) // Количество введенных символов
                    {
                        DayNum.CaretIndex = DayNum.Text.Length;
                        DayNum.Focus();
                        // Ожидаем следующего нажатия
                    }
                    break;
                case NumericKeyboard.KeyType.Clear:
                    // Clear resets the field to 0 rather than leaving it empty.
                    DayNum.Text = "0";
                    break;
                case NumericKeyboard.KeyType.Bkspace:
                    // The caret goes to the end so that a backspace removes the last character.
                    DayNum.CaretIndex = DayNum.Text.Length;
                    DayNum.Focus();
                    break;
            }
        }
	}
}
