/*
 * Drives a refund receipt on an OPOS fiscal printer through the object given to the constructor
 * (mCO), with one button per printer call and a label in each group previewing the call its button
 * will make. init fills the VAT and adjustment choices from the device capabilities and sets which
 * buttons are enabled for the current printer state. PropChanged keeps that in step as the claim,
 * enable and printer-state properties change. The form keeps its own running total of refund lines
 * and subtotal adjustments and copies it into the subtotal, total and payment boxes after each
 * change, so those fields are prefilled for the next call. The button table enables, in turn,
 * begin; then refund lines, adjustments and subtotal; then total and not-paid lines; then tax ID,
 * message and end.
 */
using System;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace ValvoVel.Forms.FunctionForms
{
    public partial class RefundForm : BaseForm
    {
        /// <summary>
        /// Running sum of the receipt as this form sees it. Beginning a refund receipt resets it to
        /// zero, refund lines raise it, refund voids lower it, and subtotal adjustments and their
        /// voids move it either way. It is never read back from the printer; it only prefills the
        /// subtotal, total and payment boxes.
        /// </summary>
        private decimal total;
        /// <summary>
        /// Number of places amounts are rounded to, in the preset refund amount and in the
        /// adjustment arithmetic. Only the constructor that takes a CO sets it, to 2; the
        /// parameterless constructor leaves it at zero.
        /// </summary>
        private Int32 DecimalPlaces;

        /// <summary>
        /// Builds the controls only. With no CO passed in, it neither sizes nor collapses the group
        /// boxes and subscribes to no re-init event.
        /// </summary>
        public RefundForm()
            : base()
        {
            InitializeComponent();
        }

       
        /// <summary>
        /// pCO goes to the base constructor and is used below as mCO. The form starts disabled and
        /// is enabled only by init or a DeviceEnabled change, once the device reports that it is
        /// enabled.
        /// </summary>
        public RefundForm(OPOS.CO pCO)
            : base(pCO)
        {
            InitializeComponent();
            DecimalPlaces = 2;
            Enabled = false;

            // init CollapsibleGroupBoxes
            RefundGB.InitSize();
            VoidGB.InitSize();
            TotalGB.InitSize();
            NotPaidGB.InitSize();
            TaxIDGB.InitSize();
            MessageGB.InitSize();
            SubtotalGB.InitSize();
            SubtotalAdjGB.InitSize();
            // Subscribing lets init run again whenever the CO raises ReInitEvent, in addition to
            // the Claimed path in PropChanged.
            mCO.ReInitEvent += new OPOS.CO.ReInitEventDelegate(mCO_ReInitEvent);

            // By the time the boxes are collapsed here, InitSize has been called on every one of
            // them while it was still expanded.
            CollapseAll();
        }

        // if statuses are not active, this method is called after form is already opened
        void mCO_ReInitEvent()
        {
            init();
        }

        /// <summary>
        /// Brings the whole form in line with the device. It refills the VAT list, payment
        /// descriptions and adjustment types from the capabilities, resets the total, payment and
        /// subtotal boxes to 0, refreshes the call previews, and applies the enabled flag and the
        /// printer-state button table. It can run many times, on re-init events and on each
        /// Claimed=true, so the VAT and adjustment lists are cleared before being filled. The total
        /// field itself is not reset here.
        /// </summary>
        void init()
        {
            RefundVatInfoCb.Items.Clear();
            // The amount box is preset only when it is empty, so a value the user typed survives a
            // re-init. Math.Round(1.23, 2) stays 1.23, and ToString formats it in the current
            // culture, the same culture decimal.Parse later reads it with.
            if (RefundAmountTb.Text == "")
            {
                //	Insert 1.23 using the Decimal Places.
                //
                RefundAmountTb.Text = Math.Round(1.23, DecimalPlaces).ToString();
            }
            if (mCO.CapHasVatTable)
            {
                // Each VAT entry is the default VAT name plus one character. The first entry uses
                // the first character of IDS_DEFAULT_VAT_LETTER and each later entry the next
                // character code, so three rates give three consecutive characters. The refund
                // calls receive the entry's index, not its text.
                char VatDefaultFirst = Strings.IDS_DEFAULT_VAT_LETTER[0];
                for (int i = 0; i < mCO.NumVatRates; i++)
                {
                    RefundVatInfoCb.Items.Add(Strings.IDS_DEFAULT_VAT_NAME + VatDefaultFirst);
                    ++VatDefaultFirst;
                }

                                // With no VAT table, or zero rates, the list stays empty and
                                // SelectedIndex stays -1. That -1 is then what the refund calls
                                // and the refund preview use.
                                if(RefundVatInfoCb.Items.Count != 0){ RefundVatInfoCb.SelectedIndex = 0;}
                
            }

            // TotalDescCb is an editable combo box, so the filled lines are only suggestions;
            // PrintRecTotal sends whatever text the box holds.
            mCO.FillPredefinedPaymentLines(TotalDescCb);
            
//	Load the Subtotal Adjustment Restrictions based on the capabilities.
            //
            SubtotalAdjTypeCb.Items.Clear();
            if (mCO.CapSubAmountAdjustment)
            {
                // Entries are added by enum name, and which ones appear depends on the
                // capabilities, so an entry's position says nothing about its type. For example,
                // with only percent adjustments supported and CapPositiveSubtotalAdjustment false,
                // the list holds just the percentage discount.
                SubtotalAdjTypeCb.Items.Add(OPOS.ADJUSTMENT_TYPE.FPTR_AT_AMOUNT_DISCOUNT.ToString());
                if (mCO.CapPositiveSubtotalAdjustment)
                    SubtotalAdjTypeCb.Items.Add(OPOS.ADJUSTMENT_TYPE.FPTR_AT_AMOUNT_SURCHARGE.ToString());
            }
            if (mCO.CapSubPercentAdjustment)
            {
                SubtotalAdjTypeCb.Items.Add(OPOS.ADJUSTMENT_TYPE.FPTR_AT_PERCENTAGE_DISCOUNT.ToString());
                if (mCO.CapPositiveSubtotalAdjustment)
                    SubtotalAdjTypeCb.Items.Add(OPOS.ADJUSTMENT_TYPE.FPTR_AT_PERCENTAGE_SURCHARGE.ToString());
            }

            // With no adjustment capability the list stays empty and no entry is selected.
            if (SubtotalAdjTypeCb.Items.Count != 0)
            {
                SubtotalAdjTypeCb.SelectedIndex = 0;
            }
            // These assignments fire TextChanged only when the text actually changes, and those
            // handlers refresh the total and subtotal previews.
            TotalTotalTb.Text = "0";
            TotalPaymentTb.Text = "0";
            SubtotalAmountTb.Text = "0";
            // The other groups' previews are refreshed directly, since their text boxes are not
            // touched here.
            UpdateRefundLabel();
            UpdateVoidLabel();
            UpdateTotalLabel();
            UpdateMessageLabel();
            UpdateNotPaidLabel();
            UpdateTaxIDLabel();
            
            // DeviceEnabled status
            if (mCO.DeviceEnabled)
                Enabled = true;
            else
                Enabled = false;

            // printer status
            switch (mCO.PrinterState)
            {
                // No receipt open: only beginning one is possible.
                case OPOS.FISCAL_PRINTER_STATE.FPTR_PS_MONITOR:
                    BeginReceiptBtn.Enabled = true;
                    PrintRefundBtn.Enabled = false;
                    VoidRefundBtn.Enabled = false;
                    VoidRcptBtn.Enabled = false;
                    SubtotalBtn.Enabled = false;
                    VoidSubtotalAdjBtn.Enabled = false;
                    SubtotalAdjBtn.Enabled = false;
                    TotalBtn.Enabled = false;
                    NotPaidBtn.Enabled = false;
                    TaxIDBtn.Enabled = false;
                    MessageBtn.Enabled = false;
                    EndRcptBtn.Enabled = false;
                    break;
                // Receipt open: refund lines and their voids, subtotal, adjustments and their
                // voids, receipt void and total are allowed.
                case OPOS.FISCAL_PRINTER_STATE.FPTR_PS_FISCAL_RECEIPT:
                    BeginReceiptBtn.Enabled = false;
                    PrintRefundBtn.Enabled = true;
                    VoidRefundBtn.Enabled = true;
                    VoidRcptBtn.Enabled = true;
                    SubtotalBtn.Enabled = true;
                    VoidSubtotalAdjBtn.Enabled = true;
                    SubtotalAdjBtn.Enabled = true;
                    TotalBtn.Enabled = true;
                    NotPaidBtn.Enabled = false;
                    TaxIDBtn.Enabled = false;
                    MessageBtn.Enabled = false;
                    EndRcptBtn.Enabled = false;
                    break;
                // Receipt total: more total/payment calls, not-paid lines and receipt void are
                // allowed.
                case OPOS.FISCAL_PRINTER_STATE.FPTR_PS_FISCAL_RECEIPT_TOTAL:
                    BeginReceiptBtn.Enabled = false;
                    PrintRefundBtn.Enabled = false;
                    VoidRefundBtn.Enabled = false;
                    VoidRcptBtn.Enabled = true;
                    SubtotalBtn.Enabled = false;
                    VoidSubtotalAdjBtn.Enabled = false;
                    SubtotalAdjBtn.Enabled = false;
                    TotalBtn.Enabled = true;
                    NotPaidBtn.Enabled = true;
                    TaxIDBtn.Enabled = false;
                    MessageBtn.Enabled = false;
                    EndRcptBtn.Enabled = false;
                    break;
                // Receipt ending: only tax ID, message and end receipt are allowed.
                case OPOS.FISCAL_PRINTER_STATE.FPTR_PS_FISCAL_RECEIPT_ENDING:
                    BeginReceiptBtn.Enabled = false;
                    PrintRefundBtn.Enabled = false;
                    VoidRefundBtn.Enabled = false;
                    VoidRcptBtn.Enabled = false;
                    SubtotalBtn.Enabled = false;
                    VoidSubtotalAdjBtn.Enabled = false;
                    SubtotalAdjBtn.Enabled = false;
                    TotalBtn.Enabled = false;
                    NotPaidBtn.Enabled = false;
                    TaxIDBtn.Enabled = true;
                    MessageBtn.Enabled = true;
                    EndRcptBtn.Enabled = true;
                    break;
                // Any other printer state disables all twelve receipt buttons.
                default:
                    BeginReceiptBtn.Enabled = false;
                    PrintRefundBtn.Enabled = false;
                    VoidRefundBtn.Enabled = false;
                    VoidRcptBtn.Enabled = false;
                    SubtotalBtn.Enabled = false;
                    VoidSubtotalAdjBtn.Enabled = false;
                    SubtotalAdjBtn.Enabled = false;
                    TotalBtn.Enabled = false;
                    NotPaidBtn.Enabled = false;
                    TaxIDBtn.Enabled = false;
                    MessageBtn.Enabled = false;
                    EndRcptBtn.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// Reacts to device property changes reported through the base form. IsOpen is ignored.
        /// Claimed=true runs the full init, and Claimed=false changes nothing. DeviceEnabled maps
        /// straight onto the form's Enabled. PrinterState applies the same twelve-button table as
        /// init, so the two tables have to be kept identical.
        /// </summary>
        protected override void PropChanged(OPOS.item_container item)
        {
            switch (item.Get_Type())
            {
                case OPOS.item_container.ITEM_TYPE.IsOpen:
                    break;
                case OPOS.item_container.ITEM_TYPE.Claimed:
                    // claimed status is V1. re-init form (similar to FormLoad)
                    if (item.As_Claimed().value)
                        init();
                    break;
                case OPOS.item_container.ITEM_TYPE.DeviceEnabled:
                    if (item.As_DeviceEnabled().value)
                        Enabled = true;
                    else
                        Enabled = false;
                    break;
                // Only the button table is applied here; lists, default values and previews are
                // left as they are.
                case OPOS.item_container.ITEM_TYPE.PrinterState:

                    // printer status
                    switch (item.As_PrinterState().value)
                    {
                        case OPOS.FISCAL_PRINTER_STATE.FPTR_PS_MONITOR:
                            BeginReceiptBtn.Enabled = true;
                            PrintRefundBtn.Enabled = false;
                            VoidRefundBtn.Enabled = false;
                            VoidRcptBtn.Enabled = false;
                            SubtotalBtn.Enabled = false;
                            VoidSubtotalAdjBtn.Enabled = false;
                            SubtotalAdjBtn.Enabled = false;
                            TotalBtn.Enabled = false;
                            NotPaidBtn.Enabled = false;
                            TaxIDBtn.Enabled = false;
                            MessageBtn.Enabled = false;
                            EndRcptBtn.Enabled = false;
                            break;
                        case OPOS.FISCAL_PRINTER_STATE.FPTR_PS_FISCAL_RECEIPT:
                            BeginReceiptBtn.Enabled = false;
                            PrintRefundBtn.Enabled = true;
                            VoidRefundBtn.Enabled = true;
                            VoidRcptBtn.Enabled = true;
                            SubtotalBtn.Enabled = true;
                            VoidSubtotalAdjBtn.Enabled = true;
                            SubtotalAdjBtn.Enabled = true;
                            TotalBtn.Enabled = true;
                            NotPaidBtn.Enabled = false;
                            TaxIDBtn.Enabled = false;
                            MessageBtn.Enabled = false;
                            EndRcptBtn.Enabled = false;
                            break;
                        case OPOS.FISCAL_PRINTER_STATE.FPTR_PS_FISCAL_RECEIPT_TOTAL:
                            BeginReceiptBtn.Enabled = false;
                            PrintRefundBtn.Enabled = false;
                            VoidRefundBtn.Enabled = false;
                            VoidRcptBtn.Enabled = true;
                            SubtotalBtn.Enabled = false;
                            VoidSubtotalAdjBtn.Enabled = false;
                            SubtotalAdjBtn.Enabled = false;
                            TotalBtn.Enabled = true;
                            NotPaidBtn.Enabled = true;
                            TaxIDBtn.Enabled = false;
                            MessageBtn.Enabled = false;
                            EndRcptBtn.Enabled = false;
                            break;
                        case OPOS.FISCAL_PRINTER_STATE.FPTR_PS_FISCAL_RECEIPT_ENDING:
                            BeginReceiptBtn.Enabled = false;
                            PrintRefundBtn.Enabled = false;
                            VoidRefundBtn.Enabled = false;
                            VoidRcptBtn.Enabled = false;
                            SubtotalBtn.Enabled = false;
                            VoidSubtotalAdjBtn.Enabled = false;
                            SubtotalAdjBtn.Enabled = false;
                            TotalBtn.Enabled = false;
                            NotPaidBtn.Enabled = false;
                            TaxIDBtn.Enabled = true;
                            MessageBtn.Enabled = true;
                            EndRcptBtn.Enabled = true;
                            break;
                        default:
                            BeginReceiptBtn.Enabled = false;
                            PrintRefundBtn.Enabled = false;
                            VoidRefundBtn.Enabled = false;
                            VoidRcptBtn.Enabled = false;
                            SubtotalBtn.Enabled = false;
                            VoidSubtotalAdjBtn.Enabled = false;
                            SubtotalAdjBtn.Enabled = false;
                            TotalBtn.Enabled = false;
                            NotPaidBtn.Enabled = false;
                            TaxIDBtn.Enabled = false;
                            MessageBtn.Enabled = false;
                            EndRcptBtn.Enabled = false;
                            break;
                    }
                    break;
            }

        }

        /// <summary>
        /// Returns the shared resource string IDS_TREE_DOCUMENTS as this form's parent entry.
        /// </summary>
        public override string TreeParent
        {
            get
            {
                return Strings.IDS_TREE_DOCUMENTS;
            }
        }

        /// <summary>
        /// Collapses the eight collapsible groups. The begin and end receipt groups are plain
        /// GroupBoxes and are not affected.
        /// </summary>
        public override void CollapseAll()
        {
            RefundGB.IsCollapsed = true;
            VoidGB.IsCollapsed = true;
            TotalGB.IsCollapsed = true;
            NotPaidGB.IsCollapsed = true;
            TaxIDGB.IsCollapsed = true;
            MessageGB.IsCollapsed = true;
            SubtotalGB.IsCollapsed = true;
            SubtotalAdjGB.IsCollapsed = true;
        }

        /// <summary>
        /// Begin Refund Receipt Button event handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BeginReceiptBtn_Click(object sender, EventArgs e)
        {
            // The receipt type is set before the receipt is begun. If setting it does not return
            // success, no receipt is started and total keeps its previous value. total is reset
            // after BeginFiscalReceipt whatever that call's own result.
            mCO.SetFiscalReceiptType(OPOS.FISCAL_RECEIPT_TYPE.FPTR_RT_REFUND);

            if (mCO.ResultCode == OPOS.CO.OPOS_SUCCESS)
            {
                mCO.BeginFiscalReceipt(PrintHeaderCb.Checked);
                total = new decimal(0);
            }
        }

        /// <summary>
        /// Print Refund Button event handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PrintRefundBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // The amount is parsed before anything is sent, so a bad amount throws here, lands
                // in the catch blocks below and no printer call is made. Parsing follows the
                // current culture, and the same text is parsed again for the call itself.
                decimal Refund = decimal.Parse(RefundAmountTb.Text);
                mCO.PrintRecRefund(RefundDescriptionTb.Text, decimal.Parse(RefundAmountTb.Text), RefundVatInfoCb.SelectedIndex);
                // Total grows only when PrintRecRefund succeeds (or is queued, in async mode).
                if (mCO.ResultCode == OPOS.CO.OPOS_SUCCESS)
                    total += Refund;

                // The three boxes are rewritten even when the call failed, in which case they show
                // the unchanged total. Example: starting from 0, two successful refunds of 1.23
                // leave 2.46 in all three boxes.
                TotalTotalTb.Text = total.ToString();
                TotalPaymentTb.Text = total.ToString();
                SubtotalAmountTb.Text = total.ToString();
                UpdateTotalLabel();
            }
            catch (FormatException FormatEx)
            {
                // Only the three parse exceptions are caught, each shown under the amount error
                // title.
                MessageBox.Show(FormatEx.Message, Strings.IDS_ERR_AMOUNT);
            }
            catch (ArgumentNullException ArgumentNullEx)
            {
                MessageBox.Show(ArgumentNullEx.Message, Strings.IDS_ERR_AMOUNT);
            }
            catch (OverflowException OverflowEx)
            {
                MessageBox.Show(OverflowEx.Message, Strings.IDS_ERR_AMOUNT);
            }
            
            
        }

        /// <summary>
        /// Void Refund Button event handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void VoidRefundBtn_Click(object sender, EventArgs e)
        {

            try
            {
                // Mirror of PrintRefundBtn_Click, except that a successful void takes the amount
                // off total. Example: total 2.46, voiding 1.23 leaves 1.23.
                decimal Refund = decimal.Parse(RefundAmountTb.Text);
                mCO.PrintRecRefundVoid(RefundDescriptionTb.Text, decimal.Parse(RefundAmountTb.Text), RefundVatInfoCb.SelectedIndex);
                if (mCO.ResultCode == OPOS.CO.OPOS_SUCCESS)
                    total -= Refund;

                TotalTotalTb.Text = total.ToString();
                TotalPaymentTb.Text = total.ToString();
                SubtotalAmountTb.Text = total.ToString();
                UpdateTotalLabel();
            }
            catch (FormatException FormatEx)
            {
                MessageBox.Show(FormatEx.Message, Strings.IDS_ERR_AMOUNT);
            }
            catch (ArgumentNullException ArgumentNullEx)
            {
                MessageBox.Show(ArgumentNullEx.Message, Strings.IDS_ERR_AMOUNT);
            }
            catch (OverflowException OverflowEx)
            {
                MessageBox.Show(OverflowEx.Message, Strings.IDS_ERR_AMOUNT);
            }
        }

        private void UpdateRefundLabel()
        {
            // Preview text only: it is rebuilt from the current field values and is never parsed
            // or sent. A VAT index of -1 appears when no rate is selected.
            RefundLbl.Text = "printRecRefund( \"" + RefundDescriptionTb.Text + "\" , " + RefundAmountTb.Text +
	        " , " + RefundVatInfoCb.SelectedIndex.ToString() + " )";
        }

        private void RefundDescriptionTb_TextChanged(object sender, EventArgs e)
        {
            UpdateRefundLabel();
        }

        private void RefundAmountTb_TextChanged(object sender, EventArgs e)
        {
            UpdateRefundLabel();
        }

        private void RefundVatInfoCb_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateRefundLabel();
        }

        /// <summary>
        /// API printRecVoid event handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void VoidRcptBtn_Click(object sender, EventArgs e)
        {
            // Voids the whole receipt with the typed description. total is not touched here; it is
            // reset when the next refund receipt begins.
            mCO.PrintRecVoid(VoidDescTB.Text);
        }

        private void UpdateVoidLabel()
        {
            VoidLbl.Text = "printRecVoid( \"" + VoidDescTB.Text + "\" )";
        }

        private void VoidDescTB_TextChanged(object sender, EventArgs e)
        {
            UpdateVoidLabel();
        }

        /// <summary>
        /// API printRecSubtotal event handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SubtotalBtn_Click(object sender, EventArgs e)
        {
            // Sends a subtotal with the amount from the subtotal box, which the code keeps
            // prefilled with total.
            decimal Subtotal = 0;
            bool ParseOk = true;

            // A parse failure shows a message and sets ParseOk to false, so nothing is sent to the
            // printer.
            try
            {
                Subtotal = decimal.Parse(SubtotalAmountTb.Text);

            }
            catch (FormatException FormatEx)
            {
                MessageBox.Show(FormatEx.Message, Strings.IDS_ERR_AMOUNT);
                ParseOk = false;
            }
            catch (ArgumentNullException ArgumentNullEx)
            {
                MessageBox.Show(ArgumentNullEx.Message, Strings.IDS_ERR_AMOUNT);
                ParseOk = false;
            }
            catch (OverflowException OverflowEx)
            {
                MessageBox.Show(OverflowEx.Message, Strings.IDS_ERR_AMOUNT);
                ParseOk = false;
            }

            if (ParseOk)
            {
                // SetCheckTotal is called right before the call it is meant for, so the check box
                // state at click time is what counts. A subtotal does not change total.
                mCO.SetCheckTotal(SubtotalCheckTotalCb.Checked);
                mCO.PrintRecSubtotal(Subtotal);
            }
        }

        /// <summary>
        /// Also runs when the code writes total into the subtotal box, because that assignment
        /// raises TextChanged.
        /// </summary>
        private void UpdateSubtotalLabel()
        {
            SubtotalLbl.Text = "printRecSubtotal( " + SubtotalAmountTb.Text + " )";
        }

        private void SubtotalAmountTb_TextChanged(object sender, EventArgs e)
        {
            UpdateSubtotalLabel();
        }


        /// <summary>
        /// API printRecSubtotalAdjustment event handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SubtotalAdjBtn_Click(object sender, EventArgs e)
        {
            // Sends a subtotal adjustment of the selected type, then applies the same adjustment
            // to total so the subtotal, total and payment boxes are prefilled with the adjusted
            // amount. Parse errors here appear under the quantity error title.
            decimal Adjustment = 0;
            bool ParseOk = true;

            try
            {
                Adjustment = decimal.Parse(SubtotalAdjAmountTb.Text);
            }
            catch (FormatException FormatEx)
            {
                MessageBox.Show(FormatEx.Message, Strings.IDS_ERR_QUANTITY);
                ParseOk = false;
            }
            catch (ArgumentNullException ArgumentNullEx)
            {
                MessageBox.Show(ArgumentNullEx.Message, Strings.IDS_ERR_QUANTITY);
                ParseOk = false;
            }
            catch (OverflowException OverflowEx)
            {
                MessageBox.Show(OverflowEx.Message, Strings.IDS_ERR_QUANTITY);
                ParseOk = false;
            }

            if (ParseOk)
            {
             	// The type sent is the one the chosen entry names, and the cases below read the
             	// same value as an ADJUSTMENT_TYPE.
             	mCO.PrintRecSubtotalAdjustment(AdjustmentType(SubtotalAdjTypeCb),
                                SubtotalAdjDescriptionTb.Text, Adjustment);
                
                // In synchronous mode ResultCode reflects this call, so total changes only on
                // success. In asynchronous mode the result is not known yet, so total is adjusted
                // at once, as if the call will succeed.
                decimal RoundedAdjustment;
                if (!mCO.AsyncMode)
	                {
		                if (mCO.ResultCode == OPOS.CO.OPOS_SUCCESS)
		                {
			                //Insert using the decimal places.
			                //
			                switch (AdjustmentType(SubtotalAdjTypeCb)){
			                    // Amount types subtract or add the amount rounded to
			                    // DecimalPlaces. Decimal Math.Round rounds halves to even, so with
			                    // 2 places a discount of 2.345 on 10.00 takes off 2.34, leaving
			                    // 7.66.
			                    case (int) OPOS.ADJUSTMENT_TYPE.FPTR_AT_AMOUNT_DISCOUNT:
				                {
					                total -= Math.Round(Math.Round(Adjustment, DecimalPlaces), DecimalPlaces);
					                break;
				                }
			
			                    case (int )OPOS.ADJUSTMENT_TYPE.FPTR_AT_AMOUNT_SURCHARGE:
				                {
					                total += Math.Round(Math.Round(Adjustment, DecimalPlaces), DecimalPlaces);
					                break;
				                }
			
			                    // Percent types take the rate, rounded to 4 places, as a share of
			                    // the current total. Example: total 12.34 at 10 percent gives
			                    // 12.34 / 100 * 10 = 1.234, rounded to 1.23, so total becomes
			                    // 11.11.
			                    case (int) OPOS.ADJUSTMENT_TYPE.FPTR_AT_PERCENTAGE_DISCOUNT:
				                {
					                //Insert using the decimal places. Decimal places is always 4 for 
					                //percent discounts.
					                //
					                RoundedAdjustment = Math.Round(total / 100 * Math.Round(Adjustment, 4), DecimalPlaces);

					                total -= RoundedAdjustment;
					                break;
				                }
			
			                    // Example: total 50.00 with a 10 percent surcharge adds 5.00,
			                    // giving 55.00.
			                    case (int) OPOS.ADJUSTMENT_TYPE.FPTR_AT_PERCENTAGE_SURCHARGE:
				                {
					                //Insert using the decimal places. Decimal places is always 4 for 
					                //percent surcharges.
					                //
					                RoundedAdjustment = Math.Round(total / 100 * Math.Round(Adjustment, 4), DecimalPlaces);

					                total += RoundedAdjustment;
					                break;
				                }
			                }

			                // If the type matches none of the cases, total is unchanged, but the
			                // boxes and previews are still rewritten with it.
			                TotalPaymentTb.Text = total.ToString();
			                TotalTotalTb.Text = total.ToString();
			                UpdateTotalLabel();
			                SubtotalAmountTb.Text = total.ToString();
			                UpdateSubtotalAdjLabel();
		                }
	                }
	                else
	                {
		                //Insert using the decimal places.
			                //
			                switch (AdjustmentType(SubtotalAdjTypeCb)){
			                    // Same arithmetic as the synchronous branch, applied without
			                    // waiting for a result.
			                    case (int) OPOS.ADJUSTMENT_TYPE.FPTR_AT_AMOUNT_DISCOUNT:
				                {
					                total -= Math.Round(Math.Round(Adjustment, DecimalPlaces), DecimalPlaces);
					                break;
				                }
			
			                    case (int )OPOS.ADJUSTMENT_TYPE.FPTR_AT_AMOUNT_SURCHARGE:
				                {
					                total += Math.Round(Math.Round(Adjustment, DecimalPlaces), DecimalPlaces);
					                break;
				                }
			
			                    case (int) OPOS.ADJUSTMENT_TYPE.FPTR_AT_PERCENTAGE_DISCOUNT:
				                {
					                //Insert using the decimal places. Decimal places is always 4 for 
					                //percent discounts.
					                //
					                RoundedAdjustment = Math.Round(total / 100 * Math.Round(Adjustment, 4), DecimalPlaces);

					                total -= RoundedAdjustment;
					                break;
				                }
			
			                    case (int) OPOS.ADJUSTMENT_TYPE.FPTR_AT_PERCENTAGE_SURCHARGE:
				                {
					                //Insert using the decimal places. Decimal places is always 4 for 
					                //percent surcharges.
					                //
					                RoundedAdjustment = Math.Round(total / 100 * Math.Round(Adjustment, 4), DecimalPlaces);

					                total += RoundedAdjustment;
					                break;
				                }
			                }

			                TotalPaymentTb.Text = total.ToString();
			                TotalTotalTb.Text = total.ToString();
			                UpdateTotalLabel();
			                SubtotalAmountTb.Text = total.ToString();
			                UpdateSubtotalAdjLabel();
	                }


            }
        }

        /// <summary>
        /// Sends the void of the selected adjustment type and amount (the call takes no
        /// description) and reverses that adjustment's effect on total.
        /// </summary>
        private void VoidSubtotalAdjBtn_Click(object sender, EventArgs e)
        {
            decimal Adjustment = 0;
            bool ParseOk = true;

            try
            {
                Adjustment = decimal.Parse(SubtotalAdjAmountTb.Text);
            }
            catch (FormatException FormatEx)
            {
                MessageBox.Show(FormatEx.Message, Strings.IDS_ERR_QUANTITY);
                ParseOk = false;
            }
            catch (ArgumentNullException ArgumentNullEx)
            {
                MessageBox.Show(ArgumentNullEx.Message, Strings.IDS_ERR_QUANTITY);
                ParseOk = false;
            }
            catch (OverflowException OverflowEx)
            {
                MessageBox.Show(OverflowEx.Message, Strings.IDS_ERR_QUANTITY);
                ParseOk = false;
            }

            if (ParseOk)
            {
                // Voiding an adjustment reverses its sign: a voided discount is added back and a
                // voided surcharge is taken off. The same type mapping applies. A percentage works
                // back from the adjusted total to the one before it; 100 percent left nothing to
                // work back from.
                mCO.PrintRecSubtotalAdjustVoid(AdjustmentType(SubtotalAdjTypeCb), Adjustment);

                decimal RoundedAdjustment;
	            // Same rule as the adjustment button: synchronous mode waits for success,
	            // asynchronous mode changes total at once.
	            if (!mCO.AsyncMode)
	            {
		            if (mCO.ResultCode == OPOS.CO.OPOS_SUCCESS)
		            {
			            //Insert using the decimal places.
			            //
			            switch (AdjustmentType(SubtotalAdjTypeCb)){
			                case (int) OPOS.ADJUSTMENT_TYPE.FPTR_AT_AMOUNT_DISCOUNT:
				            {
					            // Voiding an amount discount adds the rounded amount back; with 2
					            // places, 2.345 returns 2.34.
					            total += Math.Round(Math.Round(Adjustment, DecimalPlaces), DecimalPlaces);
					            break;
				            }
			
			                case (int)OPOS.ADJUSTMENT_TYPE.FPTR_AT_AMOUNT_SURCHARGE:
				            {
					            total -= Math.Round(Math.Round(Adjustment, DecimalPlaces), DecimalPlaces);
					            break;
				            }
			
			                case (int) OPOS.ADJUSTMENT_TYPE.FPTR_AT_PERCENTAGE_DISCOUNT:
				            {
					            //Insert using the decimal places. Decimal places is always 4 for percent 
					            //discounts.
					            //
					            RoundedAdjustment = Adjustment == 100 ? 0 : Math.Round(total * 100 / (100 - Adjustment) - total, DecimalPlaces);

					            total += RoundedAdjustment;

					            break;
				            }
			
			                case (int) OPOS.ADJUSTMENT_TYPE.FPTR_AT_PERCENTAGE_SURCHARGE:
				            {
					            //Insert using the decimal places. Decimal places is always 4 for percent 
					            //surcharges.
					            //
					            RoundedAdjustment = total - Math.Round(total * 100 / (100 + Math.Round(Adjustment, 4)), DecimalPlaces);

					            total -= RoundedAdjustment;

					            break;
				            }
			            }

			            TotalPaymentTb.Text = total.ToString();
			            TotalTotalTb.Text = total.ToString();
			            UpdateTotalLabel();
			            SubtotalAmountTb.Text = total.ToString();
			            UpdateSubtotalAdjLabel();
		            }
	            }
	            else
	            {
		            // Same reversal arithmetic as the synchronous branch, applied without waiting
		            // for a result.
		            switch (AdjustmentType(SubtotalAdjTypeCb))
		            {
			            case (int) OPOS.ADJUSTMENT_TYPE.FPTR_AT_AMOUNT_DISCOUNT:
				            {
					            total += Math.Round(Math.Round(Adjustment, DecimalPlaces), DecimalPlaces);
					            break;
				            }
			
			                case (int)OPOS.ADJUSTMENT_TYPE.FPTR_AT_AMOUNT_SURCHARGE:
				            {
					            total -= Math.Round(Math.Round(Adjustment, DecimalPlaces), DecimalPlaces);
					            break;
				            }
			
			                case (int) OPOS.ADJUSTMENT_TYPE.FPTR_AT_PERCENTAGE_DISCOUNT:
				            {
					            //Insert using the decimal places. Decimal places is always 4 for percent 
					            //discounts.
					            //
					            RoundedAdjustment = Adjustment == 100 ? 0 : Math.Round(total * 100 / (100 - Adjustment) - total, DecimalPlaces);

					            total += RoundedAdjustment;

					            break;
				            }
			
			                case (int) OPOS.ADJUSTMENT_TYPE.FPTR_AT_PERCENTAGE_SURCHARGE:
				            {
					            //Insert using the decimal places. Decimal places is always 4 for percent 
					            //surcharges.
					            //
					            RoundedAdjustment = total - Math.Round(total * 100 / (100 + Math.Round(Adjustment, 4)), DecimalPlaces);

					            total -= RoundedAdjustment;

					            break;
				            }
		            }

		            TotalPaymentTb.Text = total.ToString();
		            TotalTotalTb.Text = total.ToString();
		            UpdateTotalLabel();
		            SubtotalAmountTb.Text = total.ToString();
		            UpdateSubtotalAdjLabel();
	            }
            }

        }

        /// <summary>
        /// Rebuilt on any change to the type, description or amount, and after each adjustment or
        /// void. An int with no enum name shows as the bare number.
        /// </summary>
        private void UpdateSubtotalAdjLabel()
        {
            // The type shown is the one the chosen entry names, so it matches what the adjustment
            // buttons send.
            SubtotalAdjLbl.Text = "printRecSubtotalAdjustment( " + (OPOS.ADJUSTMENT_TYPE)AdjustmentType(SubtotalAdjTypeCb) + " , \"" +
                   SubtotalAdjDescriptionTb.Text + "\" , " + SubtotalAdjAmountTb.Text + " )";
        }

        private void SubtotalAdjDescriptionTb_TextChanged(object sender, EventArgs e)
        {
            UpdateSubtotalAdjLabel();
        }

        private void SubtotalAdjAmountTb_TextChanged(object sender, EventArgs e)
        {
            UpdateSubtotalAdjLabel();
        }

        private void SubtotalAdjTypeCb_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateSubtotalAdjLabel();
        }


        /// <summary>
        /// PrintRecTotal event handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TotalBtn_Click(object sender, EventArgs e)
        {
            // Each box is parsed separately, so two bad fields bring up two message boxes, each
            // under its own title. Any failure leaves ParseOk false and nothing is sent.
            decimal Payment = 0;
            bool ParseOk = true;
            decimal Total = 0;

            try
            {
                Total = decimal.Parse(TotalTotalTb.Text);
            }
            catch (FormatException FormatEx)
            {
                MessageBox.Show(FormatEx.Message, Strings.IDS_ERR_TOTAL);
                ParseOk = false;
            }
            catch (ArgumentNullException ArgumentNullEx)
            {
                MessageBox.Show(ArgumentNullEx.Message, Strings.IDS_ERR_TOTAL);
                ParseOk = false;
            }
            catch (OverflowException OverflowEx)
            {
                MessageBox.Show(OverflowEx.Message, Strings.IDS_ERR_TOTAL);
                ParseOk = false;
            }

            try
            {
                Payment = decimal.Parse(TotalPaymentTb.Text);
            }
            catch (FormatException FormatEx)
            {
                MessageBox.Show(FormatEx.Message, Strings.IDS_ERR_PAYMENT);
                ParseOk = false;
            }
            catch (ArgumentNullException ArgumentNullEx)
            {
                MessageBox.Show(ArgumentNullEx.Message, Strings.IDS_ERR_PAYMENT);
                ParseOk = false;
            }
            catch (OverflowException OverflowEx)
            {
                MessageBox.Show(OverflowEx.Message, Strings.IDS_ERR_PAYMENT);
                ParseOk = false;
            }

            if (ParseOk)
            {
                // The check-total flag is set just before the call it applies to. Total and
                // payment are sent as they stand in their boxes, and the total field is not
                // changed by this call.
                mCO.SetCheckTotal(TotalCheckTotalCb.Checked);
                mCO.PrintRecTotal(Total, Payment, TotalDescCb.Text);
            }
        }

        private void UpdateTotalLabel()
        {
            // Refreshed by the description, payment and total handlers, and directly wherever the
            // code rewrites those boxes.
            TotalLbl.Text = "printRecTotal( " + TotalTotalTb.Text + " , " + TotalPaymentTb.Text +
                               " , \"" + TotalDescCb.Text + "\" )";
        }

        private void TotalDescCb_TextChanged(object sender, EventArgs e)
        {
            UpdateTotalLabel();
        }

        private void TotalPaymentTb_TextChanged(object sender, EventArgs e)
        {
            UpdateTotalLabel();
        }

        private void TotalTotalTb_TextChanged(object sender, EventArgs e)
        {
            UpdateTotalLabel();
        }

        /// <summary>
        /// API printRecNotPaid event handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NotPaidBtn_Click(object sender, EventArgs e)
        {
            // Parse errors here appear under the amount error title, and a failure sends nothing.
            decimal Amount = 0;
            bool ParseOk = true;

            try
            {
                Amount = decimal.Parse(NotPaidAmountTb.Text);
            }
            catch (FormatException FormatEx)
            {
                MessageBox.Show(FormatEx.Message, Strings.IDS_ERR_AMOUNT);
                ParseOk = false;
            }
            catch (ArgumentNullException ArgumentNullEx)
            {
                MessageBox.Show(ArgumentNullEx.Message, Strings.IDS_ERR_AMOUNT);
                ParseOk = false;
            }
            catch (OverflowException OverflowEx)
            {
                MessageBox.Show(OverflowEx.Message, Strings.IDS_ERR_AMOUNT);
                ParseOk = false;
            }

            if (ParseOk)
            {
                // A not-paid line does not change total or any prefilled box.
                mCO.PrintRecNotPaid(NotPaidDescriptionTb.Text, Amount);
            }
        }

        private void UpdateNotPaidLabel()
        {
            NotPaidLbl.Text = "printRecNotPaid( \"" + NotPaidDescriptionTb.Text + "\" , " +
                           NotPaidAmountTb.Text + " )";
        }

        private void NotPaidDescriptionTb_TextChanged(object sender, EventArgs e)
        {
            UpdateNotPaidLabel();
        }

        private void NotPaidAmountTb_TextChanged(object sender, EventArgs e)
        {
            UpdateNotPaidLabel();

        }

        /// <summary>
        /// API PrintRecTaxID event handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TaxIDBtn_Click(object sender, EventArgs e)
        {
            // The text is sent as typed, with no check on it.
            mCO.PrintRecTaxID(TaxIDTb.Text);
        }

        private void UpdateTaxIDLabel()
        {
            TaxIDLbl.Text = "printRecTaxID( \"" + TaxIDTb.Text + "\" )";
        }

        private void TaxIDTb_TextChanged(object sender, EventArgs e)
        {
            UpdateTaxIDLabel();
        }

        /// <summary>
        /// API printRecMessage event handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MessageBtn_Click(object sender, EventArgs e)
        {
            // The text is sent as typed; this does not change total.
            mCO.PrintRecMessage(MessageTb.Text);
        }

        private void UpdateMessageLabel()
        {
            MessageLbl.Text = "printRecMessage( \"" + MessageTb.Text + "\" )";
        }

        private void MessageTb_TextChanged(object sender, EventArgs e)
        {
            UpdateMessageLabel();
        }

        /// <summary>
        /// API EndFiscalReceipt event handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EndRcptBtn_Click(object sender, EventArgs e)
        {
            // Only the total and payment boxes go back to 0, whatever the call's result. The total
            // field keeps its value until the next refund receipt begins, and the subtotal box
            // keeps its value until then or until the next init.
            mCO.EndFiscalReceipt(EndRcptPrintHeaderCb.Checked);
            TotalPaymentTb.Text = "0";
            TotalTotalTb.Text = "0";
        }

    }
}
