/*
 * Lets the user send three settings calls through mCO (currency, date and store fiscal ID), each
 * previewed in a label beside its button. The constructor taking pCO subscribes to ReInitEvent so
 * that init runs on every re-initialisation. init fills the controls and applies the enable rules:
 * capability flags for two groups, DeviceEnabled for the whole form, and DayOpened for the four
 * action buttons. PropChanged reapplies the DeviceEnabled and DayOpened rules as those properties
 * change, and reruns init when Claimed becomes true.
 */
using System;
using System.Windows.Forms;

namespace ValvoVel.Forms.FunctionForms
{
    public partial class MiscPresetsForm : BaseForm
    {
        public MiscPresetsForm()
        {
            InitializeComponent();
            // Инициализация стиля элемента SetCurrencyGB
            this.SetCurrencyGB.InitSize();
            // Инициализация стиля элемента SetDateGB
            this.SetDateGB.InitSize();
            // Инициализация стиля элемента SetStoreFiscalIDGB
            this.SetStoreFiscalIDGB.InitSize();
            // This constructor never subscribes to ReInitEvent, so nothing here ever enables the
            // form.
            this.Enabled = false;
        }

		public MiscPresetsForm(OPOS.CO pCO)
			: base(pCO)
		{
			InitializeComponent();
            // Инициализация стиля элемента SetCurrencyGB
            this.SetCurrencyGB.InitSize();
            // Инициализация стиля элемента SetDateGB
            this.SetDateGB.InitSize();
            // Инициализация стиля элемента SetStoreFiscalIDGB
            this.SetStoreFiscalIDGB.InitSize();
            this.Enabled = false;
			// SetCurrBtn_Click calls OnReInit, which comes back to init through this handler.
			mCO.ReInitEvent += new OPOS.CO.ReInitEventDelegate(mCO_ReInitEvent);
			CollapseAll();
		}

		void mCO_ReInitEvent()
		{
			init();
		}

		private void init()
		{
			// Инициализация выпадающего списка CurrencyCB
			CurrencyCB.Items.Clear();
			// The list holds exactly one entry, so index 0 is the only selection. It is sent as 0
			// + 1 = 1 by SetCurrBtn_Click and cast back from the same value in
			// UpdateSetCurrencyLbl, so the preview and the call agree.
			CurrencyCB.Items.Add(OPOS.SET_CURRENCY.FPTR_SC_EURO.ToString());
			CurrencyCB.SelectedIndex = 0;
			UpdateSetCurrencyLbl();
			// Инициализация полей setDate
			UpdateSetDateLbl();
            //Если функция setCurrency не поддерживается ККМ, то отключаем группу SetCurrencyGB
            SetCurrencyGB.Enabled = mCO.CapSetCurrency;
            // Инициализация поля ввода SetStoreFiscalID
            UpdateSetStoreFiscalIDLbl();
            //Если функция setStoreFiscalID не поддерживается ККМ, то отключаем группу SetStoreFiscalIDGB
            SetStoreFiscalIDGB.Enabled = mCO.CapSetStoreFiscalID;
            // Доступность формы определяется значением DeviceEnabled
            if (mCO.DeviceEnabled)
			{
				this.Enabled = true;
            }
			else this.Enabled = false;
            // Отключаем кнопки если смена открыта
            if (mCO.DayOpened)
            {
                SetCurrBtn.Enabled = false;
                SetDateBtn.Enabled = false;
                SynchDateBtn.Enabled = false;
                SetStoreFiscalIDBtn.Enabled = false;
            }
            else
            {
                SetCurrBtn.Enabled = true;
                SetDateBtn.Enabled = true;
                SynchDateBtn.Enabled = true;
                SetStoreFiscalIDBtn.Enabled = true;
            }
		}

		protected override void PropChanged(OPOS.item_container item)
		{
			switch (item.Get_Type())
			{
				case OPOS.item_container.ITEM_TYPE.IsOpen:
					break;
				case OPOS.item_container.ITEM_TYPE.Claimed:
					// Only a change to true re-initialises; losing the claim changes nothing here.
					if (item.As_Claimed().value) init();
					break;
				case OPOS.item_container.ITEM_TYPE.DeviceEnabled:
					if (item.As_DeviceEnabled().value) this.Enabled = true; else this.Enabled = false;
					break;
				case OPOS.item_container.ITEM_TYPE.DayOpened:
					if (item.As_DayOpened().value)
					{
						SetCurrBtn.Enabled = false;
						SetDateBtn.Enabled = false;
						SynchDateBtn.Enabled = false;
						SetStoreFiscalIDBtn.Enabled = false;
					}
					else
					{
						SetCurrBtn.Enabled = true;
						SetDateBtn.Enabled = true;
						SynchDateBtn.Enabled = true;
						SetStoreFiscalIDBtn.Enabled = true;
					}
					break;
				default:
					break;
			}
		}

		public override string TreeParent
		{
			get
			{
                return Strings.IDS_TREE_SETUP;
			}
		}

		public override void CollapseAll()
		{
			SetCurrencyGB.IsCollapsed = true;
			SetDateGB.IsCollapsed = true;
            SetStoreFiscalIDGB.IsCollapsed = true;
		}

		private void SetCurrBtn_Click(object sender, EventArgs e)
		{
			mCO.SetCurrency(CurrencyCB.SelectedIndex + 1);
			// Re-initialising clears and refills CurrencyCB, which resets the selection to index
			// 0.
			mCO.OnReInit();
		}

		private void UpdateSetCurrencyLbl()
		{
			SetCurrLbl.Text = "setCurrency(" + ((OPOS.SET_CURRENCY)(CurrencyCB.SelectedIndex + 1)).ToString() + ")";
		}

		private void CurrencyCB_SelectedIndexChanged(object sender, EventArgs e)
		{
			UpdateSetCurrencyLbl();
		}

		private void SynchDateBtn_Click(object sender, EventArgs e)
		{
			DateTime dt = DateTime.Now;
			// The format below drops the seconds.
			DatePcr.Value = dt;
			// The picker's format is swapped temporarily so that Text becomes twelve digits (day,
			// month, four-digit year, hour, minute), the string SetDate receives. The old format
			// is then restored for display.
			string oldCustomFormat = DatePcr.CustomFormat;
			DatePcr.CustomFormat = "ddMMyyyyHHmm";
			mCO.SetDate(DatePcr.Text);
			DatePcr.CustomFormat = oldCustomFormat;
			// The label is refreshed explicitly after the value has been set from the clock.
			UpdateSetDateLbl();
		}

		private void SetDateBtn_Click(object sender, EventArgs e)
		{
			string oldCustomFormat = DatePcr.CustomFormat;
			DatePcr.CustomFormat = "ddMMyyyyHHmm";
			// The label is not refreshed here; it already follows the picker through
			// DatePcr_ValueChanged.
			mCO.SetDate(DatePcr.Text);
			DatePcr.CustomFormat = oldCustomFormat;
		}

		private void UpdateSetDateLbl()
		{
			string oldCustomFormat = DatePcr.CustomFormat;
			DatePcr.CustomFormat = "ddMMyyyyHHmm";
			// The same format swap is used, so the preview shows exactly the string the buttons
			// would send.
			SetDateLbl.Text = "setDate( \"" + DatePcr.Text + "\" )";
			DatePcr.CustomFormat = oldCustomFormat;
		}

		private void DatePcr_ValueChanged(object sender, EventArgs e)
		{
			UpdateSetDateLbl();
		}

		private void SetStoreFiscalIDBtn_Click(object sender, EventArgs e)
		{
			// The raw text box contents are passed unchanged, including an empty string.
			mCO.SetStoreFiscalID(StoreIDTb.Text);
		}

		private void StoreIDTb_TextChanged(object sender, EventArgs e)
		{
			UpdateSetStoreFiscalIDLbl();
		}

		private void UpdateSetStoreFiscalIDLbl()
		{
			SetStoreFiscalIDLbl.Text = "setStoreFiscalID( \"" + StoreIDTb.Text + "\" )";
		}
	}
}
