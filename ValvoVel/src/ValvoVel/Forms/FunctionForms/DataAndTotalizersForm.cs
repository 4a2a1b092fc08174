/*
 * Reads totalizers, data items and dates from the device object mCO and writes the answers into
 * two text boxes. init fills every combo box from mCO's capability flags and resets both output
 * boxes; it runs when mCO raises ReInitEvent or when PropChanged reports a new claim. Choosing a
 * data item or an optional argument rebuilds the GetDataString label through SetDataItemText
 * followed by SetOptArgsText, and the Get Data button later prints that label in front of the
 * returned value. The form stays disabled until the device reports DeviceEnabled, and it follows
 * that flag afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace ValvoVel.Forms.FunctionForms
{
    public partial class DataAndTotalizersForm : BaseForm
    {

        /// <summary>
        /// Label printed before a GetData result. It is rebuilt whenever DataItemCB or OptArgsCB
        /// changes and is read only by GetDataBtn_Click; it stays empty when no case in
        /// SetDataItemText matches the selected item.
        /// </summary>
        string GetDataString;

        /// <summary>
        /// Parameterless constructor: it does not call init and does not subscribe to ReInitEvent,
        /// so the combo boxes stay empty and the form stays disabled.
        /// </summary>
        public DataAndTotalizersForm()
        {
            InitializeComponent();
            GetDataString = "";
            // The form is turned on later by init or by a DeviceEnabled change in PropChanged.
            this.Enabled = false;
        }

        /// <summary>
        /// Hands pCO to the BaseForm constructor, then wires mCO's ReInitEvent so init reruns on
        /// every reinitialisation.
        /// </summary>
        public DataAndTotalizersForm(OPOS.CO pCO) :
            base(pCO)
        {
            InitializeComponent();
            // Disabled first because the combo boxes are still empty; casting a null SelectedItem
            // to int in the click handlers would throw.
            this.Enabled = false;
            GetDataString = "";
            // This constructor does not call init itself; the lists are filled only by this event
            // or by a claim reported to PropChanged.
            mCO.ReInitEvent += new OPOS.CO.ReInitEventDelegate(mCO_ReInitEvent);
            CollapseAll();
        }

        /// <summary>
        /// Rebuilds every list so it matches the capability flags that init reads again.
        /// </summary>
        void mCO_ReInitEvent()
        {
            init();
        }

        /// <summary>
        /// Rebuilds all combo boxes from mCO's capability flags and clears both output boxes. Each
        /// list is cleared first, so repeated calls from the re-init event or from a new claim do
        /// not duplicate entries.
        /// </summary>
        void init()
        {
            VATIdCB.Items.Clear();
            TotalizerContractorIdCB.Items.Clear();
            DataContractorIDCB.Items.Clear();
            TotalizerTypeCB.Items.Clear();
            DataItemCB.Items.Clear();
            OptArgsCB.Items.Clear();

            // Contractor choices are offered only when the device supports multiple contractors;
            // otherwise both contractor boxes are disabled and left empty, and
            // GetTotalizersBtn_Click skips setting ContractorId.
            if (mCO.CapMultiContractor)
            {
                // Entries are stored as text; only their position is used, because the click
                // handler turns SelectedIndex into the contractor id.
                TotalizerContractorIdCB.Items.Add(OPOS.CONTRACTOR_ID.FPTR_CID_FIRST.ToString());
                TotalizerContractorIdCB.Items.Add(OPOS.CONTRACTOR_ID.FPTR_CID_SECOND.ToString());
                TotalizerContractorIdCB.Items.Add(OPOS.CONTRACTOR_ID.FPTR_CID_SINGLE.ToString());
                DataContractorIDCB.Items.Add(OPOS.CONTRACTOR_ID.FPTR_CID_FIRST.ToString());
                DataContractorIDCB.Items.Add(OPOS.CONTRACTOR_ID.FPTR_CID_SECOND.ToString());
                DataContractorIDCB.Items.Add(OPOS.CONTRACTOR_ID.FPTR_CID_SINGLE.ToString());
            }
            else 
            {
                TotalizerContractorIdCB.Enabled = false;
                DataContractorIDCB.Enabled = false;
            }

            // Preselecting the first entry makes SelectedIndex 0 instead of -1;
            // GetTotalizersBtn_Click sends SelectedIndex + 1, so the first entry becomes
            // ContractorId 1.
            if (TotalizerContractorIdCB.Items.Count != 0)
            {
                TotalizerContractorIdCB.SelectedIndex = 0;
            }

            if (DataContractorIDCB.Items.Count != 0)
            {
                DataContractorIDCB.SelectedIndex = 0;
            }

            // VAT names come from the device. With no VAT table, or an empty name list, VATIdCB
            // keeps SelectedIndex -1, and that -1 is what GetTotalizer receives as its VAT index.
            if (mCO.CapHasVatTable)
            {
                VATIdCB.Items.Clear();
                VATIdCB.Items.AddRange(mCO.GetVatNames());
                if (VATIdCB.Items.Count != 0)
                {
                    VATIdCB.SelectedIndex = 0;
                }
            }
            else VATIdCB.Enabled = false;

            // The four totalizer types are added in a fixed order because GetTotalizersBtn_Click
            // turns the position, not the stored value, into TotalizerType: index 0 sends 1 and
            // index 3 sends 4.
            if (mCO.CapTotalizerType)
            {
                TotalizerTypeCB.Items.Add(OPOS.TOTALIZER_TYPE.FPTR_TT_DOCUMENT);
                TotalizerTypeCB.Items.Add(OPOS.TOTALIZER_TYPE.FPTR_TT_DAY);
                TotalizerTypeCB.Items.Add(OPOS.TOTALIZER_TYPE.FPTR_TT_RECEIPT);
                TotalizerTypeCB.Items.Add(OPOS.TOTALIZER_TYPE.FPTR_TT_GRAND);
                if (TotalizerTypeCB.Items.Count != 0)
                {
                    TotalizerTypeCB.SelectedIndex = 0;
                }
            }
            else TotalizerTypeCB.Enabled = false;
            // Data items are stored as their enumeration values. The handlers cast SelectedItem to
            // int and compare it with the matching OPOS.CO constants, so an entry added here also
            // needs a case in SetDataItemText, otherwise its label stays empty.
            DataItemCB.Items.Add(OPOS.GET_DATA_DATA_ITEM.FPTR_GD_CURRENT_TOTAL);
            DataItemCB.Items.Add(OPOS.GET_DATA_DATA_ITEM.FPTR_GD_FIRMWARE);
            DataItemCB.Items.Add(OPOS.GET_DATA_DATA_ITEM.FPTR_GD_PRINTER_ID);
            DataItemCB.Items.Add(OPOS.GET_DATA_DATA_ITEM.FPTR_GD_DAILY_TOTAL);
            DataItemCB.Items.Add(OPOS.GET_DATA_DATA_ITEM.FPTR_GD_GRAND_TOTAL);
            DataItemCB.Items.Add(OPOS.GET_DATA_DATA_ITEM.FPTR_GD_MID_VOID);
            DataItemCB.Items.Add(OPOS.GET_DATA_DATA_ITEM.FPTR_GD_NOT_PAID);
            DataItemCB.Items.Add(OPOS.GET_DATA_DATA_ITEM.FPTR_GD_RECEIPT_NUMBER);
            DataItemCB.Items.Add(OPOS.GET_DATA_DATA_ITEM.FPTR_GD_REFUND);
            DataItemCB.Items.Add(OPOS.GET_DATA_DATA_ITEM.FPTR_GD_REFUND_VOID);
            DataItemCB.Items.Add(OPOS.GET_DATA_DATA_ITEM.FPTR_GD_NUMB_CONFIG_BLOCK);
            DataItemCB.Items.Add(OPOS.GET_DATA_DATA_ITEM.FPTR_GD_NUMB_CURRENCY_BLOCK);
            DataItemCB.Items.Add(OPOS.GET_DATA_DATA_ITEM.FPTR_GD_NUMB_HDR_BLOCK);
            DataItemCB.Items.Add(OPOS.GET_DATA_DATA_ITEM.FPTR_GD_NUMB_RESET_BLOCK);
            DataItemCB.Items.Add(OPOS.GET_DATA_DATA_ITEM.FPTR_GD_NUMB_VAT_BLOCK);
            DataItemCB.Items.Add(OPOS.GET_DATA_DATA_ITEM.FPTR_GD_FISCAL_DOC);
            DataItemCB.Items.Add(OPOS.GET_DATA_DATA_ITEM.FPTR_GD_FISCAL_DOC_VOID);
            DataItemCB.Items.Add(OPOS.GET_DATA_DATA_ITEM.FPTR_GD_FISCAL_REC);
            DataItemCB.Items.Add(OPOS.GET_DATA_DATA_ITEM.FPTR_GD_FISCAL_REC_VOID);
            DataItemCB.Items.Add(OPOS.GET_DATA_DATA_ITEM.FPTR_GD_NONFISCAL_DOC);
            DataItemCB.Items.Add(OPOS.GET_DATA_DATA_ITEM.FPTR_GD_NONFISCAL_DOC_VOID);
            DataItemCB.Items.Add(OPOS.GET_DATA_DATA_ITEM.FPTR_GD_NONFISCAL_REC);
            DataItemCB.Items.Add(OPOS.GET_DATA_DATA_ITEM.FPTR_GD_RESTART);
            DataItemCB.Items.Add(OPOS.GET_DATA_DATA_ITEM.FPTR_GD_SIMP_INVOICE);
            DataItemCB.Items.Add(OPOS.GET_DATA_DATA_ITEM.FPTR_GD_Z_REPORT);
            // The tender query is listed only when the device has predefined payment lines, so on
            // other devices the tender list in OptArgsCB is never built.
            if (mCO.CapPredefinedPaymentLines)
            {
                DataItemCB.Items.Add(OPOS.GET_DATA_DATA_ITEM.FPTR_GD_TENDER);
            }
            DataItemCB.Items.Add(OPOS.GET_DATA_DATA_ITEM.FPTR_GD_LINECOUNT);
            DataItemCB.Items.Add(OPOS.GET_DATA_DATA_ITEM.FPTR_GD_DESCRIPTION_LENGTH);
            // Moving the index from -1 to 0 raises DataItemCB_SelectedIndexChanged, which sets the
            // enabled state of OptArgsCB and builds GetDataString for the first item. OptArgsCB
            // was cleared above, so at this point it has no selection.
            DataItemCB.SelectedIndex = 0;

            // Results read before this call are dropped from both boxes.
            richTextBox2.Text = "";
            richTextBox1.Text = "";

            DateTypeCB.Items.Clear();
            DateTypeCB.Items.Add(OPOS.DATE_TYPE.FPTR_DT_CONF);
            DateTypeCB.Items.Add(OPOS.DATE_TYPE.FPTR_DT_EOD);
            DateTypeCB.Items.Add(OPOS.DATE_TYPE.FPTR_DT_RESET);
            DateTypeCB.Items.Add(OPOS.DATE_TYPE.FPTR_DT_RTC);
            DateTypeCB.Items.Add(OPOS.DATE_TYPE.FPTR_DT_START);
            DateTypeCB.Items.Add(OPOS.DATE_TYPE.FPTR_DT_VAT);
            // The first date type is preselected so GetDateBtn_Click has an item to cast once init
            // has run.
            DateTypeCB.SelectedIndex = 0;


            // The enabled state is set last, after every list is in place, and mirrors
            // DeviceEnabled at that moment.
            if (mCO.DeviceEnabled) this.Enabled = true;
            else this.Enabled = false;
        }

        /// <summary>
        /// Reacts to property changes of the device object. Only Claimed and DeviceEnabled have an
        /// effect: a claim rebuilds the lists and DeviceEnabled switches the whole form on or off.
        /// IsOpen and every PrinterState value, the four named ones included, fall through without
        /// any action.
        /// </summary>
        protected override void PropChanged(OPOS.item_container item)
        {
            switch (item.Get_Type())
            {
                case OPOS.item_container.ITEM_TYPE.IsOpen:
                    break;
                case OPOS.item_container.ITEM_TYPE.Claimed:
                    // A release (false) leaves the lists as they are; only a new claim rebuilds
                    // them.
                    if (item.As_Claimed().value)
                        init();
                    break;
                case OPOS.item_container.ITEM_TYPE.DeviceEnabled:
                    // Disabling the form blocks all three buttons, so no query is sent while the
                    // device is disabled.
                    if (item.As_DeviceEnabled().value)
                        this.Enabled = true;
                    else this.Enabled = false;
                    break;
                case OPOS.item_container.ITEM_TYPE.PrinterState:
                    switch (item.As_PrinterState().value)
                    {
                        case OPOS.CO.FPTR_PS_MONITOR:
                            break;
                        case OPOS.CO.FPTR_PS_FISCAL_RECEIPT:
                            break;
                        case OPOS.CO.FPTR_PS_FISCAL_RECEIPT_TOTAL:
                            break;
                        case OPOS.CO.FPTR_PS_FISCAL_RECEIPT_ENDING:
                            break;
                        default:
                            break;
                    }
                    break;

            }
        }

        /// <summary>
        /// Appends one "name : value" line to the totalizer box, but only when mCO reports
        /// OPOS_SUCCESS for the call just made. A failed query adds no line at all, so the box can
        /// show fewer than the 17 totalizers requested. The check reads mCO.ResultCode, so it must
        /// follow its GetTotalizer call directly.
        /// </summary>
        void AddTotalizerString(string name, string value)
        {
            if (mCO.ResultCode == OPOS.CO.OPOS_SUCCESS)
            {
                richTextBox1.Text = richTextBox1.Text + name + " : " + value.ToString() + "\r\n";
            }
        }

        /// <summary>
        /// Reads all 17 totalizer kinds for the selected VAT entry. The device's TotalizerType and
        /// ContractorId are switched to the user's choices while the queries run and are put back
        /// afterwards, so the device keeps the settings it had before the click.
        /// </summary>
        private void GetTotalizersBtn_Click(object sender, EventArgs e)
        {
            // Receives each totalizer value in turn; the same variable is reused for all 17 calls.
            string od;

            // Saved before any change and restored at the end under the same capability checks
            // that guard the change.
            int oldTotalizerType = mCO.TotalizerType,
                oldContractorId = mCO.ContractorId;
            if (mCO.CapTotalizerType)
            {
                // Position plus one: the third entry, at index 2, sets TotalizerType to 3.
                mCO.TotalizerType = TotalizerTypeCB.SelectedIndex+1;
            }
            if (mCO.CapMultiContractor)
            {
                // Same mapping as the totalizer type: the first contractor entry, at index 0, sets
                // ContractorId 1.
                mCO.ContractorId = TotalizerContractorIdCB.SelectedIndex+1;
            }
            
            // Cleared once before the queries; AddTotalizerString only appends, so the box then
            // holds the results of this click alone.
            richTextBox1.Text = "";
            // Each query is followed directly by AddTotalizerString, which tests mCO.ResultCode;
            // putting another mCO call between the two would make it test the wrong result.
            mCO.GetTotalizer(VATIdCB.SelectedIndex, OPOS.CO.FPTR_GT_DISCOUNT, out od);
            AddTotalizerString(Strings.IDS_GT_DISCOUNT , od);
            mCO.GetTotalizer(VATIdCB.SelectedIndex, OPOS.CO.FPTR_GT_DISCOUNT_VOID, out od);
            AddTotalizerString(Strings.IDS_GT_DISCOUNT_VOID , od);
            mCO.GetTotalizer(VATIdCB.SelectedIndex, OPOS.CO.FPTR_GT_GROSS, out od);
            AddTotalizerString(Strings.IDS_GT_GROSS , od);
            mCO.GetTotalizer(VATIdCB.SelectedIndex, OPOS.CO.FPTR_GT_ITEM, out od);
            AddTotalizerString(Strings.IDS_GT_ITEM , od);
            mCO.GetTotalizer(VATIdCB.SelectedIndex, OPOS.CO.FPTR_GT_ITEM_VOID, out od);
            AddTotalizerString(Strings.IDS_GT_ITEM_VOID , od);
            mCO.GetTotalizer(VATIdCB.SelectedIndex, OPOS.CO.FPTR_GT_NET, out od);
            AddTotalizerString(Strings.IDS_GT_NET , od);
            mCO.GetTotalizer(VATIdCB.SelectedIndex, OPOS.CO.FPTR_GT_NOT_PAID, out od);
            AddTotalizerString(Strings.IDS_GT_NOT_PAID , od);
            mCO.GetTotalizer(VATIdCB.SelectedIndex, OPOS.CO.FPTR_GT_REFUND, out od);
            AddTotalizerString(Strings.IDS_GT_REFUND , od);
            mCO.GetTotalizer(VATIdCB.SelectedIndex, OPOS.CO.FPTR_GT_REFUND_VOID, out od);
            AddTotalizerString(Strings.IDS_GT_REFUND_VOID , od);
            mCO.GetTotalizer(VATIdCB.SelectedIndex, OPOS.CO.FPTR_GT_SUBTOTAL_DISCOUNT, out od);
            AddTotalizerString(Strings.IDS_GT_SUBTOTAL_DISCOUNT , od);
            mCO.GetTotalizer(VATIdCB.SelectedIndex, OPOS.CO.FPTR_GT_SUBTOTAL_DISCOUNT_VOID, out od);
            AddTotalizerString(Strings.IDS_GT_SUBTOTAL_DISCOUNT_VOID , od);
            mCO.GetTotalizer(VATIdCB.SelectedIndex, OPOS.CO.FPTR_GT_SUBTOTAL_SURCHARGES, out od);
            AddTotalizerString(Strings.IDS_GT_SUBTOTAL_SURCHARGES , od);
            mCO.GetTotalizer(VATIdCB.SelectedIndex, OPOS.CO.FPTR_GT_SUBTOTAL_SURCHARGES_VOID, out od);
            AddTotalizerString(Strings.IDS_GT_SUBTOTAL_SURCHARGES_VOID , od);
            mCO.GetTotalizer(VATIdCB.SelectedIndex, OPOS.CO.FPTR_GT_SURCHARGE, out od);
            AddTotalizerString(Strings.IDS_GT_SURCHARGE, od);
            mCO.GetTotalizer(VATIdCB.SelectedIndex, OPOS.CO.FPTR_GT_SURCHARGE_VOID, out od);
            AddTotalizerString(Strings.IDS_GT_SURCHARGE_VOID , od);
            mCO.GetTotalizer(VATIdCB.SelectedIndex, OPOS.CO.FPTR_GT_VAT, out od);
            AddTotalizerString(Strings.IDS_GT_VAT, od);
            mCO.GetTotalizer(VATIdCB.SelectedIndex, OPOS.CO.FPTR_GT_VAT_CATEGORY, out od);
            AddTotalizerString(Strings.IDS_GT_VAT_CATEGORY, od);
            // Puts back the values saved before the queries, each only when its capability allowed
            // the change.
            if (mCO.CapTotalizerType) mCO.TotalizerType = oldTotalizerType;
            if (mCO.CapMultiContractor) mCO.ContractorId = oldContractorId;
        }

        

        /// <summary>
        /// Runs one GetData query for the selected data item and writes the answer into
        /// richTextBox2, replacing whatever was there, including a date written by
        /// GetDateBtn_Click.
        /// </summary>
        private void GetDataBtn_Click(object sender, EventArgs e)
        {
            richTextBox2.Text = "";
            string od;
            // 0 is sent when OptArgsCB has no selection, for example right after init cleared it.
            int optArgs = 0;
            if (OptArgsCB.SelectedItem != null)
                optArgs = (int)OptArgsCB.SelectedItem;
            // The optional argument is passed by ref, so the driver may write a value back into
            // optArgs. That value is not shown.
            mCO.GetData((int)DataItemCB.SelectedItem , ref optArgs, out od);
            // On failure the box stays empty, since it was cleared at the start of the click.
            if (mCO.ResultCode == OPOS.CO.OPOS_SUCCESS)
            {
                // GetDataString already ends in a space, so a label L and a value V produce the
                // line "L  : V".
                richTextBox2.Text = GetDataString + " : " + od.ToString() + "\r\n";
            }

        }

        /// <summary>
        /// Resets GetDataString to the label of the selected data item followed by one space.
        /// SetOptArgsText must run after this method, because it appends to the string started
        /// here.
        /// </summary>
        private void SetDataItemText()
        {
            GetDataString = "";
            // The cast needs a selected item; with DataItemCB empty or unselected, SelectedItem is
            // null and the cast to int throws.
            switch ((int)DataItemCB.SelectedItem)
            {
                case OPOS.CO.FPTR_GD_FIRMWARE:
                    GetDataString = GetDataString + Strings.IDS_GD_FIRMWARE + " ";
                    break;
                case OPOS.CO.FPTR_GD_PRINTER_ID:
                    GetDataString = GetDataString + Strings.IDS_GD_PRINTER_ID + " ";
                    break;
                case OPOS.CO.FPTR_GD_CURRENT_TOTAL:
                    GetDataString = GetDataString + Strings.IDS_GD_CURRENT_TOTAL + " ";
                    break;
                case OPOS.CO.FPTR_GD_DAILY_TOTAL:
                    GetDataString = GetDataString + Strings.IDS_GD_DAILY_TOTAL + " ";
                    break;
                case OPOS.CO.FPTR_GD_GRAND_TOTAL:
                    GetDataString = GetDataString + Strings.IDS_GD_GRAND_TOTAL + " ";
                    break;
                case OPOS.CO.FPTR_GD_MID_VOID:
                    GetDataString = GetDataString + Strings.IDS_GD_MID_VOID + " ";
                    break;
                case OPOS.CO.FPTR_GD_NOT_PAID:
                    GetDataString = GetDataString + Strings.IDS_GD_NOT_PAID + " ";
                    break;
                case OPOS.CO.FPTR_GD_RECEIPT_NUMBER:
                    GetDataString = GetDataString + Strings.IDS_GD_RECEIPT_NUMBER + " ";
                    break;
                case OPOS.CO.FPTR_GD_REFUND:
                    GetDataString = GetDataString + Strings.IDS_GD_REFUND + " ";
                    break;
                case OPOS.CO.FPTR_GD_REFUND_VOID:
                    GetDataString = GetDataString + Strings.IDS_GD_REFUND_VOID + " ";
                    break;
                case OPOS.CO.FPTR_GD_NUMB_CONFIG_BLOCK:
                    GetDataString = GetDataString + Strings.IDS_GD_NUMB_CONFIG_BLOCK + " ";
                    break;
                case OPOS.CO.FPTR_GD_NUMB_CURRENCY_BLOCK:
                    GetDataString = GetDataString + Strings.IDS_GD_NUMB_CURRENCY_BLOCK + " ";
                    break;
                case OPOS.CO.FPTR_GD_NUMB_HDR_BLOCK:
                    GetDataString = GetDataString + Strings.IDS_GD_NUMB_HDR_BLOCK + " ";
                    break;
                case OPOS.CO.FPTR_GD_NUMB_RESET_BLOCK:
                    GetDataString = GetDataString + Strings.IDS_GD_NUMB_RESET_BLOCK + " ";
                    break;
                case OPOS.CO.FPTR_GD_NUMB_VAT_BLOCK:
                    GetDataString = GetDataString + Strings.IDS_GD_NUMB_VAT_BLOCK + " ";
                    break;
                case OPOS.CO.FPTR_GD_FISCAL_DOC:
                    GetDataString = GetDataString + Strings.IDS_GD_FISCAL_DOC + " ";
                    break;
                case OPOS.CO.FPTR_GD_FISCAL_DOC_VOID:
                    GetDataString = GetDataString + Strings.IDS_GD_FISCAL_DOC_VOID + " ";
                    break;
                case OPOS.CO.FPTR_GD_FISCAL_REC:
                    GetDataString = GetDataString + Strings.IDS_GD_FISCAL_REC + " ";
                    break;
                case OPOS.CO.FPTR_GD_FISCAL_REC_VOID:
                    GetDataString = GetDataString + Strings.IDS_GD_FISCAL_REC_VOID + " ";
                    break;
                case OPOS.CO.FPTR_GD_NONFISCAL_DOC:
                    GetDataString = GetDataString + Strings.IDS_GD_NONFISCAL_DOC + " ";
                    break;
                case OPOS.CO.FPTR_GD_NONFISCAL_DOC_VOID:
                    GetDataString = GetDataString + Strings.IDS_GD_NONFISCAL_DOC_VOID + " ";
                    break;
                case OPOS.CO.FPTR_GD_NONFISCAL_REC:
                    GetDataString = GetDataString + Strings.IDS_GD_NONFISCAL_REC + " ";
                    break;
                case OPOS.CO.FPTR_GD_RESTART:
                    GetDataString = GetDataString + Strings.IDS_GD_RESTART + " ";
                    break;
                case OPOS.CO.FPTR_GD_SIMP_INVOICE:
                    GetDataString = GetDataString + Strings.IDS_GD_SIMP_INVOICE + " ";
                    break;
                case OPOS.CO.FPTR_GD_Z_REPORT:
                    GetDataString = GetDataString + Strings.IDS_GD_Z_REPORT + " ";
                    break;
                case OPOS.CO.FPTR_GD_TENDER:
                    GetDataString = GetDataString + Strings.IDS_GD_TENDER + " ";
                    break;
                case OPOS.CO.FPTR_GD_LINECOUNT:
                    GetDataString = GetDataString + Strings.IDS_GD_LINECOUNT + " ";
                    break;
                case OPOS.CO.FPTR_GD_DESCRIPTION_LENGTH:
                    GetDataString = GetDataString + Strings.IDS_GD_DESCRIPTION_LENGHT + " ";
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Enables OptArgsCB only for the three items that take an optional argument (tender, line
        /// count and description length) and refills it with that item's choices; every other item
        /// listed in init disables it. It finishes by rebuilding GetDataString.
        /// </summary>
        private void DataItemCB_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Cleared here; SetDataItemText at the end clears and rebuilds it again.
            GetDataString = "";
            switch ((int)DataItemCB.SelectedItem)
            {
                case OPOS.CO.FPTR_GD_FIRMWARE:
                    OptArgsCB.Enabled = false;
                    break;
                case OPOS.CO.FPTR_GD_PRINTER_ID:
                    OptArgsCB.Enabled = false;
                    break;
                case OPOS.CO.FPTR_GD_CURRENT_TOTAL:
                    OptArgsCB.Enabled = false;
                    break;
                case OPOS.CO.FPTR_GD_DAILY_TOTAL:
                    OptArgsCB.Enabled = false;
                    break;
                case OPOS.CO.FPTR_GD_GRAND_TOTAL:
                    OptArgsCB.Enabled = false;
                    break;
                case OPOS.CO.FPTR_GD_MID_VOID:
                    OptArgsCB.Enabled = false;
                    break;
                case OPOS.CO.FPTR_GD_NOT_PAID:
                    OptArgsCB.Enabled = false;
                    break;
                case OPOS.CO.FPTR_GD_RECEIPT_NUMBER:
                    OptArgsCB.Enabled = false;
                    break;
                case OPOS.CO.FPTR_GD_REFUND:
                    OptArgsCB.Enabled = false;
                    break;
                case OPOS.CO.FPTR_GD_REFUND_VOID:
                    OptArgsCB.Enabled = false;
                    break;
                case OPOS.CO.FPTR_GD_NUMB_CONFIG_BLOCK:
                    OptArgsCB.Enabled = false;
                    break;
                case OPOS.CO.FPTR_GD_NUMB_CURRENCY_BLOCK:
                    OptArgsCB.Enabled = false;
                    break;
                case OPOS.CO.FPTR_GD_NUMB_HDR_BLOCK:
                    OptArgsCB.Enabled = false;
                    break;
                case OPOS.CO.FPTR_GD_NUMB_RESET_BLOCK:
                    OptArgsCB.Enabled = false;
                    break;
                case OPOS.CO.FPTR_GD_NUMB_VAT_BLOCK:
                    OptArgsCB.Enabled = false;
                    break;
                case OPOS.CO.FPTR_GD_FISCAL_DOC:
                    OptArgsCB.Enabled = false;
                    break;
                case OPOS.CO.FPTR_GD_FISCAL_DOC_VOID:
                    OptArgsCB.Enabled = false;
                    break;
                case OPOS.CO.FPTR_GD_FISCAL_REC:
                    OptArgsCB.Enabled = false;
                    break;
                case OPOS.CO.FPTR_GD_FISCAL_REC_VOID:
                    OptArgsCB.Enabled = false;
                    break;
                case OPOS.CO.FPTR_GD_NONFISCAL_DOC:
                    OptArgsCB.Enabled = false;
                    break;
                case OPOS.CO.FPTR_GD_NONFISCAL_DOC_VOID:
                    OptArgsCB.Enabled = false;
                    break;
                case OPOS.CO.FPTR_GD_NONFISCAL_REC:
                    OptArgsCB.Enabled = false;
                    break;
                case OPOS.CO.FPTR_GD_RESTART:
                    OptArgsCB.Enabled = false;
                    break;
                case OPOS.CO.FPTR_GD_SIMP_INVOICE:
                    OptArgsCB.Enabled = false;
                    break;
                case OPOS.CO.FPTR_GD_Z_REPORT:
                    OptArgsCB.Enabled = false;
                    break;
                case OPOS.CO.FPTR_GD_TENDER:
                    // Cleared before filling so switching between the three argument-taking items
                    // does not mix their lists.
                    OptArgsCB.Items.Clear();
                    OptArgsCB.Items.Add(OPOS.GET_DATA_GD_TENDER.FPTR_PDL_CASH);
                    OptArgsCB.Items.Add(OPOS.GET_DATA_GD_TENDER.FPTR_PDL_CHEQUE);
                    OptArgsCB.Items.Add(OPOS.GET_DATA_GD_TENDER.FPTR_PDL_CHITTY);
                    OptArgsCB.Items.Add(OPOS.GET_DATA_GD_TENDER.FPTR_PDL_COUPON);
                    OptArgsCB.Items.Add(OPOS.GET_DATA_GD_TENDER.FPTR_PDL_CURRENCY);
                    OptArgsCB.Items.Add(OPOS.GET_DATA_GD_TENDER.FPTR_PDL_DRIVEN_OFF);
                    OptArgsCB.Items.Add(OPOS.GET_DATA_GD_TENDER.FPTR_PDL_EFT_IMPRINTER);
                    OptArgsCB.Items.Add(OPOS.GET_DATA_GD_TENDER.FPTR_PDL_EFT_TERMINAL);
                    OptArgsCB.Items.Add(OPOS.GET_DATA_GD_TENDER.FPTR_PDL_TERMINAL_IMPRINTER);
                    OptArgsCB.Items.Add(OPOS.GET_DATA_GD_TENDER.FPTR_PDL_FREE_GIFT);
                    OptArgsCB.Items.Add(OPOS.GET_DATA_GD_TENDER.FPTR_PDL_GIRO);
                    OptArgsCB.Items.Add(OPOS.GET_DATA_GD_TENDER.FPTR_PDL_HOME);
                    OptArgsCB.Items.Add(OPOS.GET_DATA_GD_TENDER.FPTR_PDL_IMPRINTER_WITH_ISSUER);
                    OptArgsCB.Items.Add(OPOS.GET_DATA_GD_TENDER.FPTR_PDL_LOCAL_ACCOUNT);
                    OptArgsCB.Items.Add(OPOS.GET_DATA_GD_TENDER.FPTR_PDL_LOCAL_ACCOUNT_CARD);
                    OptArgsCB.Items.Add(OPOS.GET_DATA_GD_TENDER.FPTR_PDL_PAY_CARD);
                    OptArgsCB.Items.Add(OPOS.GET_DATA_GD_TENDER.FPTR_PDL_PAY_CARD_MANUAL);
                    OptArgsCB.Items.Add(OPOS.GET_DATA_GD_TENDER.FPTR_PDL_PREPAY);
                    OptArgsCB.Items.Add(OPOS.GET_DATA_GD_TENDER.FPTR_PDL_PUMP_TEST);
                    OptArgsCB.Items.Add(OPOS.GET_DATA_GD_TENDER.FPTR_PDL_SHORT_CREDIT);
                    OptArgsCB.Items.Add(OPOS.GET_DATA_GD_TENDER.FPTR_PDL_STAFF);
                    OptArgsCB.Items.Add(OPOS.GET_DATA_GD_TENDER.FPTR_PDL_VOUCHER);
                    // Moving the index from -1 to 0 raises OptArgsCB_SelectedIndexChanged, which
                    // builds GetDataString from the new first entry; the two calls at the end then
                    // rebuild the same string.
                    OptArgsCB.SelectedIndex = 0;
                    OptArgsCB.Enabled = true;
                    break;
                case OPOS.CO.FPTR_GD_LINECOUNT:
                    // Same pattern as the tender branch: clear, fill, select the first entry,
                    // enable.
                    OptArgsCB.Items.Clear();
                    OptArgsCB.Items.Add(OPOS.GET_DATA_GD_LINECOUNT.FPTR_LC_ITEM);
                    OptArgsCB.Items.Add(OPOS.GET_DATA_GD_LINECOUNT.FPTR_LC_ITEM_VOID);
                    OptArgsCB.Items.Add(OPOS.GET_DATA_GD_LINECOUNT.FPTR_LC_DISCOUNT);
                    OptArgsCB.Items.Add(OPOS.GET_DATA_GD_LINECOUNT.FPTR_LC_DISCOUNT_VOID);
                    OptArgsCB.Items.Add(OPOS.GET_DATA_GD_LINECOUNT.FPTR_LC_SURCHARGE);
                    OptArgsCB.Items.Add(OPOS.GET_DATA_GD_LINECOUNT.FPTR_LC_SURCHARGE_VOID);
                    OptArgsCB.Items.Add(OPOS.GET_DATA_GD_LINECOUNT.FPTR_LC_REFUND);
                    OptArgsCB.Items.Add(OPOS.GET_DATA_GD_LINECOUNT.FPTR_LC_REFUND_VOID);
                    OptArgsCB.Items.Add(OPOS.GET_DATA_GD_LINECOUNT.FPTR_LC_SUBTOTAL_DISCOUNT);
                    OptArgsCB.Items.Add(OPOS.GET_DATA_GD_LINECOUNT.FPTR_LC_SUBTOTAL_DISCOUNT_VOID);
                    OptArgsCB.Items.Add(OPOS.GET_DATA_GD_LINECOUNT.FPTR_LC_SUBTOTAL_SURCHARGE);
                    OptArgsCB.Items.Add(OPOS.GET_DATA_GD_LINECOUNT.FPTR_LC_SUBTOTAL_SURCHARGE_VOID);
                    OptArgsCB.Items.Add(OPOS.GET_DATA_GD_LINECOUNT.FPTR_LC_COMMENT);
                    OptArgsCB.Items.Add(OPOS.GET_DATA_GD_LINECOUNT.FPTR_LC_SUBTOTAL);
                    OptArgsCB.Items.Add(OPOS.GET_DATA_GD_LINECOUNT.FPTR_LC_TOTAL);
                    OptArgsCB.SelectedIndex = 0;
                    OptArgsCB.Enabled = true;
                    break;
                case OPOS.CO.FPTR_GD_DESCRIPTION_LENGTH:
                    // Same pattern again for the description-length choices.
                    OptArgsCB.Items.Clear();
                    OptArgsCB.Items.Add(OPOS.GET_DATA_GD_DESCRIPTION_LENGTH.FPTR_DL_ITEM);
                    OptArgsCB.Items.Add(OPOS.GET_DATA_GD_DESCRIPTION_LENGTH.FPTR_DL_ITEM_ADJUSTMENT);
                    OptArgsCB.Items.Add(OPOS.GET_DATA_GD_DESCRIPTION_LENGTH.FPTR_DL_ITEM_FUEL);
                    OptArgsCB.Items.Add(OPOS.GET_DATA_GD_DESCRIPTION_LENGTH.FPTR_DL_ITEM_FUEL_VOID);
                    OptArgsCB.Items.Add(OPOS.GET_DATA_GD_DESCRIPTION_LENGTH.FPTR_DL_NOT_PAID);
                    OptArgsCB.Items.Add(OPOS.GET_DATA_GD_DESCRIPTION_LENGTH.FPTR_DL_PACKAGE_ADJUSTMENT);
                    OptArgsCB.Items.Add(OPOS.GET_DATA_GD_DESCRIPTION_LENGTH.FPTR_DL_REFUND);
                    OptArgsCB.Items.Add(OPOS.GET_DATA_GD_DESCRIPTION_LENGTH.FPTR_DL_REFUND_VOID);
                    OptArgsCB.Items.Add(OPOS.GET_DATA_GD_DESCRIPTION_LENGTH.FPTR_DL_SUBTOTAL_ADJUSTMENT);
                    OptArgsCB.Items.Add(OPOS.GET_DATA_GD_DESCRIPTION_LENGTH.FPTR_DL_TOTAL);
                    OptArgsCB.Items.Add(OPOS.GET_DATA_GD_DESCRIPTION_LENGTH.FPTR_DL_VOID);
                    OptArgsCB.Items.Add(OPOS.GET_DATA_GD_DESCRIPTION_LENGTH.FPTR_DL_VOID_ITEM);
                    OptArgsCB.SelectedIndex = 0;
                    OptArgsCB.Enabled = true;
                    break;
                default:
                    break;
            }
        
            // Order matters: SetDataItemText resets GetDataString to the item label and
            // SetOptArgsText appends the argument text to it; in the other order the argument text
            // would be wiped.
            SetDataItemText();
            SetOptArgsText();
        }

        /// <summary>
        /// Appends the text for the selected optional argument to GetDataString, for the three data
        /// items that take one. Tender choices add "of " and the payment name, line-count choices
        /// add ": " and the line kind, and description-length choices add IDS_IN, a space and the
        /// line kind. For tender with cash the result is IDS_GD_TENDER + " of " + IDS_PDL_CASH + "
        /// ".
        /// </summary>
        private void SetOptArgsText()
        {
            // Other data items take no argument, so the default branch leaves the label as
            // SetDataItemText built it.
            int obj = (int)DataItemCB.SelectedItem;
            switch (obj)
            {
                case OPOS.CO.FPTR_GD_TENDER:
                    // Relies on OptArgsCB holding a selection, which the DataItemCB handler sets
                    // up by filling it and selecting index 0 for these items; a null SelectedItem
                    // would make this cast throw.
                    obj = (int)OptArgsCB.SelectedItem;
                    switch (obj)
                    {
                        case OPOS.CO.FPTR_PDL_CASH:
                            GetDataString = GetDataString + "of " + Strings.IDS_PDL_CASH + " ";
                            break;
                        case OPOS.CO.FPTR_PDL_CHEQUE:
                            GetDataString = GetDataString + "of " + Strings.IDS_PDL_CHEQUE + " ";
                            break;
                        case OPOS.CO.FPTR_PDL_CHITTY:
                            GetDataString = GetDataString + "of " + Strings.IDS_PDL_CHITTY + " ";
                            break;
                        case OPOS.CO.FPTR_PDL_COUPON:
                            GetDataString = GetDataString + "of " + Strings.IDS_PDL_COUPON + " ";
                            break;
                        case OPOS.CO.FPTR_PDL_CURRENCY:
                            GetDataString = GetDataString + "of " + Strings.IDS_PDL_CURRENCY + " ";
                            break;
                        case OPOS.CO.FPTR_PDL_DRIVEN_OFF:
                            GetDataString = GetDataString + "of " + Strings.IDS_PDL_DRIVEN_OFF + " ";
                            break;
                        case OPOS.CO.FPTR_PDL_EFT_IMPRINTER:
                            GetDataString = GetDataString + "of " + Strings.IDS_PDL_EFT_IMPRINTER + " ";
                            break;
                        case OPOS.CO.FPTR_PDL_EFT_TERMINAL:
                            GetDataString = GetDataString + "of " + Strings.IDS_PDL_EFT_TERMINAL + " ";
                            break;
                        case OPOS.CO.FPTR_PDL_TERMINAL_IMPRINTER:
                            GetDataString = GetDataString + "of " + Strings.IDS_PDL_TERMINAL_IMPRINTER + " ";
                            break;
                        case OPOS.CO.FPTR_PDL_FREE_GIFT:
                            GetDataString = GetDataString + "of " + Strings.IDS_PDL_FREE_GIFT + " ";
                            break;
                        case OPOS.CO.FPTR_PDL_GIRO:
                            GetDataString = GetDataString + "of " + Strings.IDS_PDL_GIRO + " ";
                            break;
                        case OPOS.CO.FPTR_PDL_HOME:
                            GetDataString = GetDataString + "of " + Strings.IDS_PDL_HOME + " ";
                            break;
                        case OPOS.CO.FPTR_PDL_IMPRINTER_WITH_ISSUER:
                            GetDataString = GetDataString + "of " + Strings.IDS_PDL_IMPRINTER_WITH_ISSUER + " ";
                            break;
                        case OPOS.CO.FPTR_PDL_LOCAL_ACCOUNT:
                            GetDataString = GetDataString + "of " + Strings.IDS_PDL_LOCAL_ACCOUNT + " ";
                            break;
                        case OPOS.CO.FPTR_PDL_LOCAL_ACCOUNT_CARD:
                            GetDataString = GetDataString + "of " + Strings.IDS_PDL_LOCAL_ACCOUNT_CARD + " ";
                            break;
                        case OPOS.CO.FPTR_PDL_PAY_CARD:
                            GetDataString = GetDataString + "of " + Strings.IDS_PDL_PAY_CARD + " ";
                            break;
                        case OPOS.CO.FPTR_PDL_PAY_CARD_MANUAL:
                            GetDataString = GetDataString + "of " + Strings.IDS_PDL_PAY_CARD_MANUAL + " ";
                            break;
                        case OPOS.CO.FPTR_PDL_PREPAY:
                            GetDataString = GetDataString + "of " + Strings.IDS_PDL_PREPAY + " ";
                            break;
                        case OPOS.CO.FPTR_PDL_PUMP_TEST:
                            GetDataString = GetDataString + "of " + Strings.IDS_PDL_PUMP_TEST + " ";
                            break;
                        case OPOS.CO.FPTR_PDL_SHORT_CREDIT:
                            GetDataString = GetDataString + "of " + Strings.IDS_PDL_SHORT_CREDIT + " ";
                            break;
                        case OPOS.CO.FPTR_PDL_STAFF:
                            GetDataString = GetDataString + "of " + Strings.IDS_PDL_STAFF + " ";
                            break;
                        case OPOS.CO.FPTR_PDL_VOUCHER:
                            GetDataString = GetDataString + "of " + Strings.IDS_PDL_VOUCHER + " ";
                            break;
                        default:
                            break;
                    }
                    break;
                case OPOS.CO.FPTR_GD_LINECOUNT:
                    // Line-count text uses ": " as its joiner: label L and the item kind K give "L
                    // : K ", which GetDataBtn_Click prints as "L : K  : value".
                    obj = (int)OptArgsCB.SelectedItem;
                    switch (obj)
                    {
                        case OPOS.CO.FPTR_LC_ITEM:
                            GetDataString = GetDataString + ": " + Strings.IDS_LC_ITEM + " ";
                            break;
                        case OPOS.CO.FPTR_LC_ITEM_VOID:
                            GetDataString = GetDataString + ": " + Strings.IDS_LC_ITEM_VOID + " ";
                            break;
                        case OPOS.CO.FPTR_LC_DISCOUNT:
                            GetDataString = GetDataString + ": " + Strings.IDS_LC_DISCOUNT + " ";
                            break;
                        case OPOS.CO.FPTR_LC_DISCOUNT_VOID:
                            GetDataString = GetDataString + ": " + Strings.IDS_LC_DISCOUNT_VOID + " ";
                            break;
                        case OPOS.CO.FPTR_LC_SURCHARGE:
                            GetDataString = GetDataString + ": " + Strings.IDS_LC_SURCHARGE + " ";
                            break;
                        case OPOS.CO.FPTR_LC_SURCHARGE_VOID:
                            GetDataString = GetDataString + ": " + Strings.IDS_LC_SURCHARGE_VOID + " ";
                            break;
                        case OPOS.CO.FPTR_LC_REFUND:
                            GetDataString = GetDataString + ": " + Strings.IDS_LC_REFUND + " ";
                            break;
                        case OPOS.CO.FPTR_LC_REFUND_VOID:
                            GetDataString = GetDataString + ": " + Strings.IDS_LC_REFUND_VOID + " ";
                            break;
                        case OPOS.CO.FPTR_LC_SUBTOTAL_DISCOUNT:
                            GetDataString = GetDataString + ": " + Strings.IDS_LC_SUBTOTAL_DISCOUNT + " ";
                            break;
                        case OPOS.CO.FPTR_LC_SUBTOTAL_DISCOUNT_VOID:
                            GetDataString = GetDataString + ": " + Strings.IDS_LC_SUBTOTAL_DISCOUNT_VOID + " ";
                            break;
                        case OPOS.CO.FPTR_LC_SUBTOTAL_SURCHARGE:
                            GetDataString = GetDataString + ": " + Strings.IDS_LC_SUBTOTAL_SURCHARGE + " ";
                            break;
                        case OPOS.CO.FPTR_LC_SUBTOTAL_SURCHARGE_VOID:
                            GetDataString = GetDataString + ": " + Strings.IDS_LC_SUBTOTAL_SURCHARGE_VOID + " ";
                            break;
                        case OPOS.CO.FPTR_LC_COMMENT:
                            GetDataString = GetDataString + ": " + Strings.IDS_LC_COMMENT + " ";
                            break;
                        case OPOS.CO.FPTR_LC_SUBTOTAL:
                            GetDataString = GetDataString + ": " + Strings.IDS_LC_SUBTOTAL + " ";
                            break;
                        case OPOS.CO.FPTR_LC_TOTAL:
                            GetDataString = GetDataString + ": " + Strings.IDS_LC_TOTAL + " ";
                            break;
                        default:
                            break;
                    }
                    break;
                case OPOS.CO.FPTR_GD_DESCRIPTION_LENGTH:
                    // Description-length text joins with the IDS_IN resource and a space: label L,
                    // IDS_IN text N and kind K give "L N K ".
                    obj = (int)OptArgsCB.SelectedItem;
                    switch (obj)
                    {
                        case OPOS.CO.FPTR_DL_ITEM:
                            GetDataString = GetDataString + Strings.IDS_IN + " " + Strings.IDS_DL_ITEM + " ";
                            break;
                        case OPOS.CO.FPTR_DL_ITEM_ADJUSTMENT:
                            GetDataString = GetDataString + Strings.IDS_IN + " " + Strings.IDS_DL_ITEM_ADJUSTMENT + " ";
                            break;
                        case OPOS.CO.FPTR_DL_ITEM_FUEL:
                            GetDataString = GetDataString + Strings.IDS_IN + " " + Strings.IDS_DL_ITEM_FUEL + " ";
                            break;
                        case OPOS.CO.FPTR_DL_ITEM_FUEL_VOID:
                            GetDataString = GetDataString + Strings.IDS_IN + " " + Strings.IDS_DL_ITEM_FUEL_VOID + " ";
                            break;
                        case OPOS.CO.FPTR_DL_NOT_PAID:
                            GetDataString = GetDataString + Strings.IDS_IN + " " + Strings.IDS_DL_NOT_PAID + " ";
                            break;
                        case OPOS.CO.FPTR_DL_PACKAGE_ADJUSTMENT:
                            GetDataString = GetDataString + Strings.IDS_IN + " " + Strings.IDS_DL_PACKAGE_ADJUSTMENT + " ";
                            break;
                        case OPOS.CO.FPTR_DL_REFUND:
                            GetDataString = GetDataString + Strings.IDS_IN + " " + Strings.IDS_DL_REFUND + " ";
                            break;
                        case OPOS.CO.FPTR_DL_REFUND_VOID:
                            GetDataString = GetDataString + Strings.IDS_IN + " " + Strings.IDS_DL_REFUND_VOID + " ";
                            break;
                        case OPOS.CO.FPTR_DL_SUBTOTAL_ADJUSTMENT:
                            GetDataString = GetDataString + Strings.IDS_IN + " " + Strings.IDS_DL_SUBTOTAL_ADJUSTMENT + " ";
                            break;
                        case OPOS.CO.FPTR_DL_TOTAL:
                            GetDataString = GetDataString + Strings.IDS_IN + " " + Strings.IDS_DL_TOTAL + " ";
                            break;
                        case OPOS.CO.FPTR_DL_VOID:
                            GetDataString = GetDataString + Strings.IDS_IN + " " + Strings.IDS_DL_VOID + " ";
                            break;
                        case OPOS.CO.FPTR_DL_VOID_ITEM:
                            GetDataString = GetDataString + Strings.IDS_IN + " " + Strings.IDS_DL_VOID_ITEM + " ";
                            break;
                        default:
                            break;
                    }
                    break;
                default:
                    break;
            }
        }


        /// <summary>
        /// A new optional argument changes only the suffix, but the label is rebuilt from the data
        /// item first because SetOptArgsText only appends.
        /// </summary>
        private void OptArgsCB_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetDataItemText();
            SetOptArgsText();
        }

        /// <summary>
        /// Reads one device date of the type chosen in DateTypeCB. DateType is set before GetDate
        /// because GetDate takes no type argument. The answer overwrites richTextBox2, the box
        /// GetDataBtn_Click also writes, and since the box is not cleared first, a failed call
        /// leaves the previous text in place.
        /// </summary>
        private void GetDateBtn_Click(object sender, EventArgs e)
        {
            // The selected date-type value is cast to int and written to the device ahead of the
            // query.
            mCO.DateType = (int)DateTypeCB.SelectedItem;
            string od;
            mCO.GetDate(out od);
            if (mCO.ResultCode == OPOS.CO.OPOS_SUCCESS)
            {
                // Only the date string returned by the device is shown, after a fixed English
                // prefix.
                richTextBox2.Text = "Date : " + od + "\r\n";
            }
        }


    }
}
