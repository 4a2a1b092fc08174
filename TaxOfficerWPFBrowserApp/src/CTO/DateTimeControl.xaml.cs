/*
 * Sets the date and time held by TaxOfficerBusiness either to the value typed into DateTimeCtrl or
 * to the PC's current time. Each button reads the stored value first. When the new value is a day
 * or more away, it shows ConfirmControl and records in type which write is pending, and the Yes
 * handler completes it. SetTOBL must run before any button is used.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using TaxOfficerBusinessLogic;

namespace TaxOfficerWPFBrowserApp.CTO
{
	/// <summary>
	/// Interaction logic for DateTimeControl.xaml
	/// </summary>
	public partial class DateTimeControl : System.Windows.Controls.UserControl
	{
        protected TaxOfficerBusiness TOBLogic; // Для доступа к методам КЛЗ
        private enum OP_TYPE { SET, SYNC };     // Тип операции
        /// <summary>
        /// Remembers which button opened the confirmation, because the Yes handler receives no
        /// arguments.
        /// </summary>
        OP_TYPE type;

		public DateTimeControl()
		{
			this.InitializeComponent();

            ConfirmControl.YesEvent += new BaseControls.ConfirmControl.YesEventDelegate(ConfirmControl_YesEvent);
		}

        // Звкрытие подтвеждения 
        void ConfirmControl_YesEvent()
        {
            // The SYNC branch reads DateTime.Now again here, so the time written is the moment of
            // confirmation, not of the button press.
            switch (type)
            { // Тип операции
                case OP_TYPE.SET:
                    // The format gives two digits each for day, month, hour and minute and four
                    // for the year, 12 characters in all, with seconds dropped.
                    TOBLogic.SetDateTime(DateTimeCtrl.Value.ToString("ddMMyyyyHHmm"));
                    break;
                case OP_TYPE.SYNC:
                    TOBLogic.SetDateTime(DateTime.Now.ToString("ddMMyyyyHHmm"));
                    break;
            }
        }

        // При нажатии кнопок станции - освобождение фокуса 
        private void UserControl_KeyPressedEvent(string key, NumericKeyboard.KeyType type)
        {
            // Any station key moves focus back to the date input; the parameter named type hides
            // the field of the same name and leaves the pending operation untouched.
            DateTimeCtrl.Focus();
        }

        private void SetDateTimeBtn_Click(object sender, RoutedEventArgs e)
        {
            type = OP_TYPE.SET; // Установка времени

            DateTime currDateTime = TOBLogic.GetDateTime(); // Получение текущих даты и времени

            // Если получили дату
            if (currDateTime.Year != 0)
            {
                // Если разница больше чем одни сутки
                if (Math.Abs(DateTimeCtrl.Value.Subtract(currDateTime).Days) >= 1)
                {
                    string message = "Новая дата отличается более чем на 24 часа.\r\n";
                    // Вывод текущей даты 
                    message += "Текущая дата: " + currDateTime.Day + "." + currDateTime.Month + "." + currDateTime.Year + " " + currDateTime.Hour + ":" + currDateTime.Minute + "\r\n";
                    // Вывод ввода даты 
                    message += "Новая дата: " + DateTimeCtrl.Value.Day + "." + DateTimeCtrl.Value.Month + "." + DateTimeCtrl.Value.Year + " " + DateTimeCtrl.Value.Hour + ":" + DateTimeCtrl.Value.Minute + "\r\n";
                    message += "Продолжить?";

                    // Show only displays the text; the write waits for ConfirmControl's Yes event,
                    // which acts on the type set above.
                    ConfirmControl.Show(message);
                }
                else
                {
                    TOBLogic.SetDateTime(DateTimeCtrl.Value.ToString("ddMMyyyyHHmm"));
                }
            }
        }

        public void SetTOBL(TaxOfficerBusiness pTOBLogic)
        {
            TOBLogic = pTOBLogic;

            // Инициализация контрола для ввода даты текущей датой
            DateTimeCtrl.Value = DateTime.Now;
        }

        private void SyncDateTimeBtn_Click(object sender, RoutedEventArgs e)
        {
            type = OP_TYPE.SYNC; // Синхронизация времени

            DateTime currDateTime = TOBLogic.GetDateTime(); // Получение текущих даты и времени

            // Если получили дату
            if (currDateTime.Year != 0)
            {
                // Если разница больше чем одни сутки
                if (Math.Abs(DateTime.Now.Subtract(currDateTime).Days) >= 1)
                {
                    string message = "Новая дата отличается более чем на 24 часа.\r\n";
                    // Вывод текущей даты 
                    message += "Текущая дата: " + currDateTime.Day + "." + currDateTime.Month + "." + currDateTime.Year + " " + currDateTime.Hour + ":" + currDateTime.Minute + "\r\n";
                    // Вывод новой даты 
                    message += "Новая дата: " + DateTime.Now.Day + "." + DateTime.Now.Month + "." + DateTime.Now.Year + " " + DateTime.Now.Hour + ":" + DateTime.Now.Minute + "\r\n";
                    message += "Продолжить?";

                    ConfirmControl.Show(message);
                }
                else
                {
                    TOBLogic.SetDateTime(DateTime.Now.ToString("ddMMyyyyHHmm"));
                }
            }  
        }
	}
}
