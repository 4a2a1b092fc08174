/*
 * Drives the receipt-level calls of a fiscal printer from a docked WinForms page. Each text box
 * and list copies its value into a string or index field through its TextChanged or
 * SelectedIndexChanged handler, and that handler also rebuilds a label showing the call as it will
 * be made. The button handlers parse those strings with decimal.Parse and pass the values to mCO.
 * After a call succeeds, or straight away in asynchronous mode, they update a running receipt
 * total held in Total_total_decimal and LastItemTotal, and write it back into the total, payment
 * and subtotal boxes. Device property changes arrive through PropChanged, and init() refills the
 * lists from the device capabilities; both apply the same table of which buttons each printer
 * state allows. The constructor has to build the controls before it copies their texts into the
 * fields, and EndRcptBtn_Click zeroes the running values for the next receipt.
 */
using System;
using WeifenLuo.WinFormsUI.Docking;
using System.Windows.Forms;

namespace ValvoVel.Forms.FunctionForms {
    /// <summary>
    /// форма для организации продажи и сервиса (бесппроводная или проводная)
    /// </summary>
    public class SalesAndServiceBaseForm : BaseForm {
        /// <summary>
        /// ItemGB wraps tableLayoutPanel2. Its first row holds the label and the two buttons, and
        /// its second row, ItemDownLayoutPanel, holds the input boxes.
        /// </summary>
        private Indigo.CollapsibleGroupBox ItemGB;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        /// <summary>
        /// Starts checked, so unless the user clears it, BeginReceiptBtn_Click opens the receipt
        /// with a true flag.
        /// </summary>
        private System.Windows.Forms.CheckBox PrintHeaderCb;
        /// <summary>
        /// The void and print item buttons read the same six fields, so a printed line can be
        /// voided by leaving its values in the boxes and pressing void.
        /// </summary>
        private System.Windows.Forms.Button VoidItemBtn;
        private System.Windows.Forms.Button PrintItemBtn;
        /// <summary>
        /// Shows the printRecItem call text, which UpdateItemLabel rebuilds on every edit of the
        /// item boxes.
        /// </summary>
        private System.Windows.Forms.Label ItemLbl;
        private System.Windows.Forms.TableLayoutPanel ItemDownLayoutPanel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox ItemDescriptionTb;
        private System.Windows.Forms.TextBox ItemQuantityTb;
        private System.Windows.Forms.TextBox ItemUnitNameTb;
        private System.Windows.Forms.TextBox ItemUnitPriceTb;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// DropDownList style, so only the entries that init() fills from GetVatNames can be
        /// chosen; the selected index is what the item calls send.
        /// </summary>
        private System.Windows.Forms.ComboBox ItemVatInfoCb;
        private Indigo.CollapsibleGroupBox FuelItemGB;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.Button PrintFuelItemBtn;
        private System.Windows.Forms.Button VoidFuelItemBtn;
        private System.Windows.Forms.Label FuelItemLbl;
        private System.Windows.Forms.TableLayoutPanel FuelItemDownLayoutPanel1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox FuelItemDescriptionTb;
        private System.Windows.Forms.TextBox FuelItemQuantityTb;
        private System.Windows.Forms.TextBox FuelItemUnitNameTb;
        private System.Windows.Forms.TextBox FuelItemUnitPriceTb;
        private System.Windows.Forms.ComboBox FuelItemVatInfoCb;
        private System.Windows.Forms.TableLayoutPanel FuelItemDownLayoutPanel2;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        /// <summary>
        /// Its text goes into FuelItem_SpecialTaxName and is sent as the last argument of
        /// PrintRecItemFuel.
        /// </summary>
        private System.Windows.Forms.TextBox ItemFuelSpecialTaxNameTb;
        /// <summary>
        /// Parsed as a decimal by both fuel handlers, so a failed parse here blocks the void call
        /// as well as the print call.
        /// </summary>
        private System.Windows.Forms.TextBox FuelItemSpecialTaxTb;
        private Indigo.CollapsibleGroupBox ItemAdjGB;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        private System.Windows.Forms.Button ItemAdjBtn;
        private System.Windows.Forms.Button VoidItemAdjBtn;
        private System.Windows.Forms.Label ItemAdjLbl;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox AdjDescriptionTb;
        /// <summary>
        /// Holds either an amount or a percentage. The entry chosen in AdjTypeCb decides how the
        /// handlers apply it to the running total.
        /// </summary>
        private System.Windows.Forms.TextBox AdjAmountTb;
        /// <summary>
        /// Its entries are ADJUSTMENT_TYPE names that init() adds according to the device
        /// capabilities, so the list may be empty.
        /// </summary>
        private System.Windows.Forms.ComboBox AdjTypeCb;
        private System.Windows.Forms.ComboBox AdjVatInfoCb;
        private Indigo.CollapsibleGroupBox PackageAdjGB;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel11;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel12;
        private System.Windows.Forms.Button PackgeAdjBtn;
        private System.Windows.Forms.Button VoidPackageAdjBtn;
        private System.Windows.Forms.Label PackageAdjLbl;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel13;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox PackageAdjDescriptionTb;
        private System.Windows.Forms.ComboBox PackageAdjTypeCb;
        /// <summary>
        /// Free text that is shown verbatim in the package label; the comment on PackageAdj_VATAdj
        /// gives the expected amount and rate pairs.
        /// </summary>
        private System.Windows.Forms.TextBox PackageAdjVATAdjTb;
        private System.Windows.Forms.Button EditVatAdj;
        /// <summary>
        /// A plain GroupBox, not a collapsible one, so CollapseAll leaves the begin button visible.
        /// </summary>
        private System.Windows.Forms.GroupBox BeginGB;
        private Indigo.CollapsibleGroupBox SubtotalGB;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel14;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel15;
        private System.Windows.Forms.Button SubtotalBtn;
        private System.Windows.Forms.Label SubtotalLbl;
        /// <summary>
        /// Read only in SubtotalBtn_Click, which passes its state to SetCheckTotal just before the
        /// subtotal is sent.
        /// </summary>
        private System.Windows.Forms.CheckBox SubtotalCheckTotalCb;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel16;
        private System.Windows.Forms.Label label20;
        /// <summary>
        /// Every line and adjustment handler rewrites this box with the running total, so a typed
        /// amount lasts only until the next such call.
        /// </summary>
        private System.Windows.Forms.TextBox SubtotalAmountTb;
        private Indigo.CollapsibleGroupBox SubtotalAdjGB;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel17;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel18;
        private System.Windows.Forms.Button VoidSubtotalAdjBtn;
        private System.Windows.Forms.Button SubtotalAdjBtn;
        private System.Windows.Forms.Label SubtotalAdjLbl;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel19;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox SubtotalAdjDescriptionTb;
        private System.Windows.Forms.TextBox SubtotalAdjAmountTb;
        private System.Windows.Forms.ComboBox SubtotalAdjTypeCb;
        private Indigo.CollapsibleGroupBox TotalGB;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel20;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel21;
        private System.Windows.Forms.Button TotalBtn;
        /// <summary>
        /// Read only in TotalBtn_Click, which passes its state to SetCheckTotal before
        /// PrintRecTotal.
        /// </summary>
        private System.Windows.Forms.CheckBox TotalCheckTotalCb;
        private System.Windows.Forms.Label TotalLbl;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel22;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        /// <summary>
        /// After every line or adjustment this box is filled with the running total, and it can
        /// then be edited to a different payment before TotalBtn_Click.
        /// </summary>
        private System.Windows.Forms.TextBox TotalPaymentTb;
        /// <summary>
        /// Kept equal to Total_total_decimal by the line, adjustment and end-of-receipt handlers;
        /// TotalBtn_Click parses its text as the total to send.
        /// </summary>
        private System.Windows.Forms.TextBox TotalTotalTb;
        private Indigo.CollapsibleGroupBox VoidRcptGB;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel24;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Button BeginReceiptBtn;
        private System.Windows.Forms.Button VoidRcptBtn;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel23;
        private System.Windows.Forms.Label VoidLbl;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel25;
        private System.Windows.Forms.TextBox VoidDescriptionTb;
        private Indigo.CollapsibleGroupBox NotPaidGB;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel26;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel27;
        private System.Windows.Forms.Button NotPaidBtn;
        private System.Windows.Forms.Label NotPaidLbl;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel28;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox NotPaidDescriptionTb;
        private System.Windows.Forms.TextBox NotPaidAmountTb;
        private Indigo.CollapsibleGroupBox TaxIDGB;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel29;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel30;
        private System.Windows.Forms.Button TaxIDBtn;
        private System.Windows.Forms.Label TaxIDLbl;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel31;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox TaxIDTb;
        private Indigo.CollapsibleGroupBox MessageGB;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel32;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel33;
        private System.Windows.Forms.Button MessageBtn;
        private System.Windows.Forms.Label MessageLbl;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel34;
        private System.Windows.Forms.Label Lbl;
        private System.Windows.Forms.TextBox MessageTb;
        /// <summary>
        /// The button tables in PropChanged and init() enable this only in
        /// FPTR_PS_FISCAL_RECEIPT_ENDING.
        /// </summary>
        private System.Windows.Forms.Button EndRcptBtn;
        /// <summary>
        /// Starts unchecked, unlike PrintHeaderCb, so by default EndFiscalReceipt receives false.
        /// </summary>
        private System.Windows.Forms.CheckBox EndRcptPrintHeaderCb;
        private System.Windows.Forms.GroupBox EndRcptGB;
        /// <summary>
        /// An editable combo box, not a DropDownList, so its Text can be one of the listed payment
        /// lines or anything the user types.
        /// </summary>
        private System.Windows.Forms.ComboBox TotalDescCb;
        private System.Windows.Forms.Label label32;
        /// <summary>
        /// Feeds FuelItem_Price. That is the amount a price-only fuel line adds to the total, and
        /// the amount a fuel void subtracts.
        /// </summary>
        private System.Windows.Forms.TextBox FuelItemPriceTb;
        private System.Windows.Forms.Label label33;
        /// <summary>
        /// Feeds Item_Price. It is added to the total only when both the unit price and the
        /// quantity are zero.
        /// </summary>
        private System.Windows.Forms.TextBox ItemPriceTb;

        /// <summary>
        /// переменная для коиичества позиций после запятой в количестве (у ККМ может быть свое понимание)
        /// </summary>
        int DecimalPlaces;

        /// <summary>
        /// переменная для количества позиций после запятой в количестве товара
        /// </summary>
        int QttDecimalPlaces;
        
        /// <summary>
        /// переменная для кол-во знаков после запятой для суммирования
        /// </summary>
        int CurDecimalPlaces;

        /// <summary>
        /// переменная хранения описания позиции
        /// </summary>
        string Item_description;
        
        /// <summary>
        /// переменная хранения количества позиции
        /// </summary>
        string Item_quantity;

        /// <summary>
        /// переменная хранения наименования единицы измерения
        /// </summary>
        string Item_unitName;
        
        /// <summary>
        /// переменная хранения цены за еднииру
        /// </summary>
        string Item_unitPrice;
        
        /// <summary>
        /// переменная стоимости позиции
        /// </summary>
        string Item_Price;
        
        /// <summary>
        /// переменная для хранения информации о индексе ставки НДС
        /// </summary>
        int Item_VatInfoIndex;

        /// <summary>
        /// стоимость последней позиции (нужна для скидки/надбавки на позицию, которая не была напечатана)
        /// </summary>
        decimal LastItemTotal;

        /// <summary>
        /// переменная хранения описания позиции
        /// </summary>
        string FuelItem_description;

        /// <summary>
        /// переменная стоимости позиции
        /// </summary>
        string FuelItem_Price;
        
        /// <summary>
        /// переменная хранения количества позиции
        /// </summary>
        string FuelItem_quantity;

        /// <summary>
        /// переменная хранения наименования единицы измерения
        /// </summary>
        string FuelItem_unitName;
        
        /// <summary>
        /// переменная хранения цены за еднииру
        /// </summary>
        string FuelItem_unitPrice;
        
        /// <summary>
        /// переменная для хранения информации о индексе ставки НДС
        /// </summary>
        int FuelItem_VatInfoIndex;

        /// <summary>
        /// переменная SpecialTaxName
        /// </summary>
        string FuelItem_SpecialTaxName;

        /// <summary>
        /// переменная SpecialTax
        /// </summary>
        string FuelItem_SpecialTax;

        /// <summary>
        /// переменная хранения описания скидки/надбавки на сумму
        /// </summary>
        string ItemAdj_description;
        
        /// <summary>
        /// переменная хранения суммы скидки/надбавки на сумму
        /// </summary>
        string ItemAdj_amount;
        
        /// <summary>
        /// переменная хранения индекса ставки НДС скидки/надбавки на сумму
        /// </summary>
        int ItemAdj_VatInfoIndex;
        
        /// <summary>
        /// переменная хранения значения скидки/надбавки на позицию (процетн или сумму)
        /// </summary>
        int ItemAdj_AdjType;
        
        /// <summary>
        /// переменная хранения описания скидки/надбавки на ЧЕК
        /// </summary>
        string PackageAdj_description;

        /// <summary>
        /// переменная хранения значения скидки/надбавки на ЧЕК (процентн или сумму)
        /// </summary>
        int PackageAdj_Type;
        
        /// <summary>
        /// переменная для хранения значения скидки/надбавки на ЧЕК по ставку НДС
        /// формат -> 0=Amount1 1=VATadj1 2=Amount2 3=VATadj2 ... e.g. "1000 20.00 -1000 20.00"
        /// </summary>
        string PackageAdj_VATAdj;
        
        /// <summary>
        /// переменная хранения суммы в подитоге
        /// </summary>
        string Subtotal_amount;
        
        /// <summary>
        /// переменная хранения суммы в подитоге в виде деяток
        /// </summary>
        decimal Subtotal_amount_decimal;
        
        /// <summary>
        /// переменная хранения типа скидки/надбавки на подитог
        /// </summary>
        int SubtotalAdj_Type;
        
        /// <summary>
        /// переменная хранения описания скидки/надбавки на подитог
        /// </summary>
        string SubtotalAdj_description;
        
        /// <summary>
        /// переменная хранения значения скидки/надбавки на подитог
        /// </summary>
        string SubtotalAdj_amount;

        /// <summary>
        /// переменная для хранения описания способа оплаты в итог
        /// </summary>
        string Total_description;
        
        /// <summary>
        /// переменная для хранения суммы оплаты
        /// </summary>
        string Total_payment;
        
        /// <summary>
        /// переменая для хранения суммы в итоге
        /// </summary>
        string Total_total;
        
        /// <summary>
        /// переменная для хранения суммы в итоге в виде деяток
        /// </summary>
        decimal Total_total_decimal;

        /// <summary>
        /// переменная для хранения описания аннулированного чека
        /// </summary>
        string Void_description;

        /// <summary>
        /// переменная для хранения описания причины - чек не оплачен
        /// </summary>
        string NotPaid_description;
        
        /// <summary>
        /// переменая для хранения значения, ужержанного с чека
        /// </summary>
        string NotPaid_amount;

        /// <summary>
        /// переменная для хранения УНП чека
        /// </summary>
        string TaxID_TaxID;

        /// <summary>
        /// переменная для хранения дополнительных сообщений
        /// </summary>
        string Message_message;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The container is disposed only on an explicit Dispose, not during finalization, and only
        /// if one was created; base.Dispose then runs in every case.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SalesAndServiceBaseForm));
			this.PrintHeaderCb = new System.Windows.Forms.CheckBox();
			this.BeginGB = new System.Windows.Forms.GroupBox();
			this.BeginReceiptBtn = new System.Windows.Forms.Button();
			this.EndRcptPrintHeaderCb = new System.Windows.Forms.CheckBox();
			this.EndRcptBtn = new System.Windows.Forms.Button();
			this.EndRcptGB = new System.Windows.Forms.GroupBox();
			this.MessageGB = new Indigo.CollapsibleGroupBox();
			this.tableLayoutPanel32 = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel33 = new System.Windows.Forms.TableLayoutPanel();
			this.MessageBtn = new System.Windows.Forms.Button();
			this.MessageLbl = new System.Windows.Forms.Label();
			this.tableLayoutPanel34 = new System.Windows.Forms.TableLayoutPanel();
			this.Lbl = new System.Windows.Forms.Label();
			this.MessageTb = new System.Windows.Forms.TextBox();
			this.TaxIDGB = new Indigo.CollapsibleGroupBox();
			this.tableLayoutPanel29 = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel30 = new System.Windows.Forms.TableLayoutPanel();
			this.TaxIDBtn = new System.Windows.Forms.Button();
			this.TaxIDLbl = new System.Windows.Forms.Label();
			this.tableLayoutPanel31 = new System.Windows.Forms.TableLayoutPanel();
			this.label31 = new System.Windows.Forms.Label();
			this.TaxIDTb = new System.Windows.Forms.TextBox();
			this.NotPaidGB = new Indigo.CollapsibleGroupBox();
			this.tableLayoutPanel26 = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel27 = new System.Windows.Forms.TableLayoutPanel();
			this.NotPaidBtn = new System.Windows.Forms.Button();
			this.NotPaidLbl = new System.Windows.Forms.Label();
			this.tableLayoutPanel28 = new System.Windows.Forms.TableLayoutPanel();
			this.label28 = new System.Windows.Forms.Label();
			this.label29 = new System.Windows.Forms.Label();
			this.NotPaidDescriptionTb = new System.Windows.Forms.TextBox();
			this.NotPaidAmountTb = new System.Windows.Forms.TextBox();
			this.VoidRcptGB = new Indigo.CollapsibleGroupBox();
			this.tableLayoutPanel23 = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel24 = new System.Windows.Forms.TableLayoutPanel();
			this.VoidRcptBtn = new System.Windows.Forms.Button();
			this.VoidLbl = new System.Windows.Forms.Label();
			this.tableLayoutPanel25 = new System.Windows.Forms.TableLayoutPanel();
			this.label27 = new System.Windows.Forms.Label();
			this.VoidDescriptionTb = new System.Windows.Forms.TextBox();
			this.TotalGB = new Indigo.CollapsibleGroupBox();
			this.tableLayoutPanel20 = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel21 = new System.Windows.Forms.TableLayoutPanel();
			this.TotalBtn = new System.Windows.Forms.Button();
			this.TotalCheckTotalCb = new System.Windows.Forms.CheckBox();
			this.TotalLbl = new System.Windows.Forms.Label();
			this.tableLayoutPanel22 = new System.Windows.Forms.TableLayoutPanel();
			this.TotalPaymentTb = new System.Windows.Forms.TextBox();
			this.TotalTotalTb = new System.Windows.Forms.TextBox();
			this.label25 = new System.Windows.Forms.Label();
			this.label26 = new System.Windows.Forms.Label();
			this.label24 = new System.Windows.Forms.Label();
			this.TotalDescCb = new System.Windows.Forms.ComboBox();
			this.SubtotalAdjGB = new Indigo.CollapsibleGroupBox();
			this.tableLayoutPanel17 = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel18 = new System.Windows.Forms.TableLayoutPanel();
			this.SubtotalAdjLbl = new System.Windows.Forms.Label();
			this.SubtotalAdjBtn = new System.Windows.Forms.Button();
			this.VoidSubtotalAdjBtn = new System.Windows.Forms.Button();
			this.tableLayoutPanel19 = new System.Windows.Forms.TableLayoutPanel();
			this.label21 = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.label23 = new System.Windows.Forms.Label();
			this.SubtotalAdjDescriptionTb = new System.Windows.Forms.TextBox();
			this.SubtotalAdjAmountTb = new System.Windows.Forms.TextBox();
			this.SubtotalAdjTypeCb = new System.Windows.Forms.ComboBox();
			this.SubtotalGB = new Indigo.CollapsibleGroupBox();
			this.tableLayoutPanel14 = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel15 = new System.Windows.Forms.TableLayoutPanel();
			this.SubtotalLbl = new System.Windows.Forms.Label();
			this.SubtotalBtn = new System.Windows.Forms.Button();
			this.SubtotalCheckTotalCb = new System.Windows.Forms.CheckBox();
			this.tableLayoutPanel16 = new System.Windows.Forms.TableLayoutPanel();
			this.label20 = new System.Windows.Forms.Label();
			this.SubtotalAmountTb = new System.Windows.Forms.TextBox();
			this.PackageAdjGB = new Indigo.CollapsibleGroupBox();
			this.tableLayoutPanel11 = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel12 = new System.Windows.Forms.TableLayoutPanel();
			this.PackageAdjLbl = new System.Windows.Forms.Label();
			this.PackgeAdjBtn = new System.Windows.Forms.Button();
			this.VoidPackageAdjBtn = new System.Windows.Forms.Button();
			this.tableLayoutPanel13 = new System.Windows.Forms.TableLayoutPanel();
			this.label13 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.PackageAdjDescriptionTb = new System.Windows.Forms.TextBox();
			this.PackageAdjTypeCb = new System.Windows.Forms.ComboBox();
			this.PackageAdjVATAdjTb = new System.Windows.Forms.TextBox();
			this.EditVatAdj = new System.Windows.Forms.Button();
			this.ItemAdjGB = new Indigo.CollapsibleGroupBox();
			this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
			this.ItemAdjLbl = new System.Windows.Forms.Label();
			this.ItemAdjBtn = new System.Windows.Forms.Button();
			this.VoidItemAdjBtn = new System.Windows.Forms.Button();
			this.tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
			this.label14 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.AdjDescriptionTb = new System.Windows.Forms.TextBox();
			this.AdjAmountTb = new System.Windows.Forms.TextBox();
			this.AdjTypeCb = new System.Windows.Forms.ComboBox();
			this.AdjVatInfoCb = new System.Windows.Forms.ComboBox();
			this.FuelItemGB = new Indigo.CollapsibleGroupBox();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
			this.FuelItemLbl = new System.Windows.Forms.Label();
			this.PrintFuelItemBtn = new System.Windows.Forms.Button();
			this.VoidFuelItemBtn = new System.Windows.Forms.Button();
			this.FuelItemDownLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.label6 = new System.Windows.Forms.Label();
			this.FuelItemDescriptionTb = new System.Windows.Forms.TextBox();
			this.FuelItemVatInfoCb = new System.Windows.Forms.ComboBox();
			this.label10 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.FuelItemUnitPriceTb = new System.Windows.Forms.TextBox();
			this.FuelItemUnitNameTb = new System.Windows.Forms.TextBox();
			this.FuelItemQuantityTb = new System.Windows.Forms.TextBox();
			this.label32 = new System.Windows.Forms.Label();
			this.FuelItemPriceTb = new System.Windows.Forms.TextBox();
			this.FuelItemDownLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.label11 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.ItemFuelSpecialTaxNameTb = new System.Windows.Forms.TextBox();
			this.FuelItemSpecialTaxTb = new System.Windows.Forms.TextBox();
			this.ItemGB = new Indigo.CollapsibleGroupBox();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
			this.ItemLbl = new System.Windows.Forms.Label();
			this.PrintItemBtn = new System.Windows.Forms.Button();
			this.VoidItemBtn = new System.Windows.Forms.Button();
			this.ItemDownLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.label1 = new System.Windows.Forms.Label();
			this.ItemDescriptionTb = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.ItemVatInfoCb = new System.Windows.Forms.ComboBox();
			this.ItemUnitPriceTb = new System.Windows.Forms.TextBox();
			this.ItemUnitNameTb = new System.Windows.Forms.TextBox();
			this.ItemQuantityTb = new System.Windows.Forms.TextBox();
			this.label33 = new System.Windows.Forms.Label();
			this.ItemPriceTb = new System.Windows.Forms.TextBox();
			this.BeginGB.SuspendLayout();
			this.EndRcptGB.SuspendLayout();
			this.MessageGB.SuspendLayout();
			this.tableLayoutPanel32.SuspendLayout();
			this.tableLayoutPanel33.SuspendLayout();
			this.tableLayoutPanel34.SuspendLayout();
			this.TaxIDGB.SuspendLayout();
			this.tableLayoutPanel29.SuspendLayout();
			this.tableLayoutPanel30.SuspendLayout();
			this.tableLayoutPanel31.SuspendLayout();
			this.NotPaidGB.SuspendLayout();
			this.tableLayoutPanel26.SuspendLayout();
			this.tableLayoutPanel27.SuspendLayout();
			this.tableLayoutPanel28.SuspendLayout();
			this.VoidRcptGB.SuspendLayout();
			this.tableLayoutPanel23.SuspendLayout();
			this.tableLayoutPanel24.SuspendLayout();
			this.tableLayoutPanel25.SuspendLayout();
			this.TotalGB.SuspendLayout();
			this.tableLayoutPanel20.SuspendLayout();
			this.tableLayoutPanel21.SuspendLayout();
			this.tableLayoutPanel22.SuspendLayout();
			this.SubtotalAdjGB.SuspendLayout();
			this.tableLayoutPanel17.SuspendLayout();
			this.tableLayoutPanel18.SuspendLayout();
			this.tableLayoutPanel19.SuspendLayout();
			this.SubtotalGB.SuspendLayout();
			this.tableLayoutPanel14.SuspendLayout();
			this.tableLayoutPanel15.SuspendLayout();
			this.tableLayoutPanel16.SuspendLayout();
			this.PackageAdjGB.SuspendLayout();
			this.tableLayoutPanel11.SuspendLayout();
			this.tableLayoutPanel12.SuspendLayout();
			this.tableLayoutPanel13.SuspendLayout();
			this.ItemAdjGB.SuspendLayout();
			this.tableLayoutPanel8.SuspendLayout();
			this.tableLayoutPanel9.SuspendLayout();
			this.tableLayoutPanel10.SuspendLayout();
			this.FuelItemGB.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.tableLayoutPanel5.SuspendLayout();
			this.FuelItemDownLayoutPanel1.SuspendLayout();
			this.FuelItemDownLayoutPanel2.SuspendLayout();
			this.ItemGB.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			this.tableLayoutPanel3.SuspendLayout();
			this.ItemDownLayoutPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// PrintHeaderCb
			// 
			this.PrintHeaderCb.AccessibleDescription = null;
			this.PrintHeaderCb.AccessibleName = null;
			resources.ApplyResources(this.PrintHeaderCb, "PrintHeaderCb");
			this.PrintHeaderCb.BackgroundImage = null;
			this.PrintHeaderCb.Checked = true;
			this.PrintHeaderCb.CheckState = System.Windows.Forms.CheckState.Checked;
			this.PrintHeaderCb.Font = null;
			this.PrintHeaderCb.Name = "PrintHeaderCb";
			this.PrintHeaderCb.UseVisualStyleBackColor = true;
			// 
			// BeginGB
			// 
			this.BeginGB.AccessibleDescription = null;
			this.BeginGB.AccessibleName = null;
			resources.ApplyResources(this.BeginGB, "BeginGB");
			this.BeginGB.BackgroundImage = null;
			this.BeginGB.Controls.Add(this.BeginReceiptBtn);
			this.BeginGB.Controls.Add(this.PrintHeaderCb);
			this.BeginGB.Font = null;
			this.BeginGB.Name = "BeginGB";
			this.BeginGB.TabStop = false;
			// 
			// BeginReceiptBtn
			// 
			this.BeginReceiptBtn.AccessibleDescription = null;
			this.BeginReceiptBtn.AccessibleName = null;
			resources.ApplyResources(this.BeginReceiptBtn, "BeginReceiptBtn");
			this.BeginReceiptBtn.BackColor = System.Drawing.SystemColors.Control;
			this.BeginReceiptBtn.BackgroundImage = null;
			this.BeginReceiptBtn.Font = null;
			this.BeginReceiptBtn.Name = "BeginReceiptBtn";
			this.BeginReceiptBtn.UseVisualStyleBackColor = true;
			this.BeginReceiptBtn.Click += new System.EventHandler(this.BeginReceiptBtn_Click);
			// 
			// EndRcptPrintHeaderCb
			// 
			this.EndRcptPrintHeaderCb.AccessibleDescription = null;
			this.EndRcptPrintHeaderCb.AccessibleName = null;
			resources.ApplyResources(this.EndRcptPrintHeaderCb, "EndRcptPrintHeaderCb");
			this.EndRcptPrintHeaderCb.BackgroundImage = null;
			this.EndRcptPrintHeaderCb.Font = null;
			this.EndRcptPrintHeaderCb.Name = "EndRcptPrintHeaderCb";
			this.EndRcptPrintHeaderCb.UseVisualStyleBackColor = true;
			// 
			// EndRcptBtn
			// 
			this.EndRcptBtn.AccessibleDescription = null;
			this.EndRcptBtn.AccessibleName = null;
			resources.ApplyResources(this.EndRcptBtn, "EndRcptBtn");
			this.EndRcptBtn.BackColor = System.Drawing.SystemColors.Control;
			this.EndRcptBtn.BackgroundImage = null;
			this.EndRcptBtn.Font = null;
			this.EndRcptBtn.Name = "EndRcptBtn";
			this.EndRcptBtn.UseVisualStyleBackColor = true;
			this.EndRcptBtn.Click += new System.EventHandler(this.EndRcptBtn_Click);
			// 
			// EndRcptGB
			// 
			this.EndRcptGB.AccessibleDescription = null;
			this.EndRcptGB.AccessibleName = null;
			resources.ApplyResources(this.EndRcptGB, "EndRcptGB");
			this.EndRcptGB.BackgroundImage = null;
			this.EndRcptGB.Controls.Add(this.EndRcptBtn);
			this.EndRcptGB.Controls.Add(this.EndRcptPrintHeaderCb);
			this.EndRcptGB.Font = null;
			this.EndRcptGB.Name = "EndRcptGB";
			this.EndRcptGB.TabStop = false;
			// 
			// MessageGB
			// 
			this.MessageGB.AccessibleDescription = null;
			this.MessageGB.AccessibleName = null;
			resources.ApplyResources(this.MessageGB, "MessageGB");
			this.MessageGB.BackgroundImage = null;
			this.MessageGB.Controls.Add(this.tableLayoutPanel32);
			this.MessageGB.Font = null;
			this.MessageGB.MinimumSize = new System.Drawing.Size(0, 50);
			this.MessageGB.Name = "MessageGB";
			this.MessageGB.TabStop = false;
			// 
			// tableLayoutPanel32
			// 
			this.tableLayoutPanel32.AccessibleDescription = null;
			this.tableLayoutPanel32.AccessibleName = null;
			resources.ApplyResources(this.tableLayoutPanel32, "tableLayoutPanel32");
			this.tableLayoutPanel32.BackgroundImage = null;
			this.tableLayoutPanel32.Controls.Add(this.tableLayoutPanel33, 0, 0);
			this.tableLayoutPanel32.Controls.Add(this.tableLayoutPanel34, 0, 1);
			this.tableLayoutPanel32.Font = null;
			this.tableLayoutPanel32.Name = "tableLayoutPanel32";
			// 
			// tableLayoutPanel33
			// 
			this.tableLayoutPanel33.AccessibleDescription = null;
			this.tableLayoutPanel33.AccessibleName = null;
			resources.ApplyResources(this.tableLayoutPanel33, "tableLayoutPanel33");
			this.tableLayoutPanel33.BackgroundImage = null;
			this.tableLayoutPanel33.Controls.Add(this.MessageBtn, 1, 0);
			this.tableLayoutPanel33.Controls.Add(this.MessageLbl, 0, 0);
			this.tableLayoutPanel33.Font = null;
			this.tableLayoutPanel33.Name = "tableLayoutPanel33";
			// 
			// MessageBtn
			// 
			this.MessageBtn.AccessibleDescription = null;
			this.MessageBtn.AccessibleName = null;
			resources.ApplyResources(this.MessageBtn, "MessageBtn");
			this.MessageBtn.BackColor = System.Drawing.SystemColors.Control;
			this.MessageBtn.BackgroundImage = null;
			this.MessageBtn.Font = null;
			this.MessageBtn.Name = "MessageBtn";
			this.MessageBtn.UseVisualStyleBackColor = true;
			this.MessageBtn.Click += new System.EventHandler(this.MessageBtn_Click);
			// 
			// MessageLbl
			// 
			this.MessageLbl.AccessibleDescription = null;
			this.MessageLbl.AccessibleName = null;
			resources.ApplyResources(this.MessageLbl, "MessageLbl");
			this.MessageLbl.Font = null;
			this.MessageLbl.Name = "MessageLbl";
			// 
			// tableLayoutPanel34
			// 
			this.tableLayoutPanel34.AccessibleDescription = null;
			this.tableLayoutPanel34.AccessibleName = null;
			resources.ApplyResources(this.tableLayoutPanel34, "tableLayoutPanel34");
			this.tableLayoutPanel34.BackgroundImage = null;
			this.tableLayoutPanel34.Controls.Add(this.Lbl, 0, 0);
			this.tableLayoutPanel34.Controls.Add(this.MessageTb, 0, 1);
			this.tableLayoutPanel34.Font = null;
			this.tableLayoutPanel34.Name = "tableLayoutPanel34";
			// 
			// Lbl
			// 
			this.Lbl.AccessibleDescription = null;
			this.Lbl.AccessibleName = null;
			resources.ApplyResources(this.Lbl, "Lbl");
			this.Lbl.Font = null;
			this.Lbl.Name = "Lbl";
			// 
			// MessageTb
			// 
			this.MessageTb.AccessibleDescription = null;
			this.MessageTb.AccessibleName = null;
			resources.ApplyResources(this.MessageTb, "MessageTb");
			this.MessageTb.BackgroundImage = null;
			this.MessageTb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.MessageTb.Font = null;
			this.MessageTb.Name = "MessageTb";
			this.MessageTb.TextChanged += new System.EventHandler(this.MessageTb_TextChanged);
			// 
			// TaxIDGB
			// 
			this.TaxIDGB.AccessibleDescription = null;
			this.TaxIDGB.AccessibleName = null;
			resources.ApplyResources(this.TaxIDGB, "TaxIDGB");
			this.TaxIDGB.BackgroundImage = null;
			this.TaxIDGB.Controls.Add(this.tableLayoutPanel29);
			this.TaxIDGB.Font = null;
			this.TaxIDGB.MinimumSize = new System.Drawing.Size(0, 50);
			this.TaxIDGB.Name = "TaxIDGB";
			this.TaxIDGB.TabStop = false;
			// 
			// tableLayoutPanel29
			// 
			this.tableLayoutPanel29.AccessibleDescription = null;
			this.tableLayoutPanel29.AccessibleName = null;
			resources.ApplyResources(this.tableLayoutPanel29, "tableLayoutPanel29");
			this.tableLayoutPanel29.BackgroundImage = null;
			this.tableLayoutPanel29.Controls.Add(this.tableLayoutPanel30, 0, 0);
			this.tableLayoutPanel29.Controls.Add(this.tableLayoutPanel31, 0, 1);
			this.tableLayoutPanel29.Font = null;
			this.tableLayoutPanel29.Name = "tableLayoutPanel29";
			// 
			// tableLayoutPanel30
			// 
			this.tableLayoutPanel30.AccessibleDescription = null;
			this.tableLayoutPanel30.AccessibleName = null;
			resources.ApplyResources(this.tableLayoutPanel30, "tableLayoutPanel30");
			this.tableLayoutPanel30.BackgroundImage = null;
			this.tableLayoutPanel30.Controls.Add(this.TaxIDBtn, 1, 0);
			this.tableLayoutPanel30.Controls.Add(this.TaxIDLbl, 0, 0);
			this.tableLayoutPanel30.Font = null;
			this.tableLayoutPanel30.Name = "tableLayoutPanel30";
			// 
			// TaxIDBtn
			// 
			this.TaxIDBtn.AccessibleDescription = null;
			this.TaxIDBtn.AccessibleName = null;
			resources.ApplyResources(this.TaxIDBtn, "TaxIDBtn");
			this.TaxIDBtn.BackColor = System.Drawing.SystemColors.Control;
			this.TaxIDBtn.BackgroundImage = null;
			this.TaxIDBtn.Font = null;
			this.TaxIDBtn.Name = "TaxIDBtn";
			this.TaxIDBtn.UseVisualStyleBackColor = true;
			this.TaxIDBtn.Click += new System.EventHandler(this.TaxIDBtn_Click);
			// 
			// TaxIDLbl
			// 
			this.TaxIDLbl.AccessibleDescription = null;
			this.TaxIDLbl.AccessibleName = null;
			resources.ApplyResources(this.TaxIDLbl, "TaxIDLbl");
			this.TaxIDLbl.Font = null;
			this.TaxIDLbl.Name = "TaxIDLbl";
			// 
			// tableLayoutPanel31
			// 
			this.tableLayoutPanel31.AccessibleDescription = null;
			this.tableLayoutPanel31.AccessibleName = null;
			resources.ApplyResources(this.tableLayoutPanel31, "tableLayoutPanel31");
			this.tableLayoutPanel31.BackgroundImage = null;
			this.tableLayoutPanel31.Controls.Add(this.label31, 0, 0);
			this.tableLayoutPanel31.Controls.Add(this.TaxIDTb, 0, 1);
			this.tableLayoutPanel31.Font = null;
			this.tableLayoutPanel31.Name = "tableLayoutPanel31";
			// 
			// label31
			// 
			this.label31.AccessibleDescription = null;
			this.label31.AccessibleName = null;
			resources.ApplyResources(this.label31, "label31");
			this.label31.Font = null;
			this.label31.Name = "label31";
			// 
			// TaxIDTb
			// 
			this.TaxIDTb.AccessibleDescription = null;
			this.TaxIDTb.AccessibleName = null;
			resources.ApplyResources(this.TaxIDTb, "TaxIDTb");
			this.TaxIDTb.BackgroundImage = null;
			this.TaxIDTb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TaxIDTb.Font = null;
			this.TaxIDTb.Name = "TaxIDTb";
			this.TaxIDTb.TextChanged += new System.EventHandler(this.TaxIDTb_TextChanged);
			// 
			// NotPaidGB
			// 
			this.NotPaidGB.AccessibleDescription = null;
			this.NotPaidGB.AccessibleName = null;
			resources.ApplyResources(this.NotPaidGB, "NotPaidGB");
			this.NotPaidGB.BackgroundImage = null;
			this.NotPaidGB.Controls.Add(this.tableLayoutPanel26);
			this.NotPaidGB.Font = null;
			this.NotPaidGB.MinimumSize = new System.Drawing.Size(0, 50);
			this.NotPaidGB.Name = "NotPaidGB";
			this.NotPaidGB.TabStop = false;
			// 
			// tableLayoutPanel26
			// 
			this.tableLayoutPanel26.AccessibleDescription = null;
			this.tableLayoutPanel26.AccessibleName = null;
			resources.ApplyResources(this.tableLayoutPanel26, "tableLayoutPanel26");
			this.tableLayoutPanel26.BackgroundImage = null;
			this.tableLayoutPanel26.Controls.Add(this.tableLayoutPanel27, 0, 0);
			this.tableLayoutPanel26.Controls.Add(this.tableLayoutPanel28, 0, 1);
			this.tableLayoutPanel26.Font = null;
			this.tableLayoutPanel26.Name = "tableLayoutPanel26";
			// 
			// tableLayoutPanel27
			// 
			this.tableLayoutPanel27.AccessibleDescription = null;
			this.tableLayoutPanel27.AccessibleName = null;
			resources.ApplyResources(this.tableLayoutPanel27, "tableLayoutPanel27");
			this.tableLayoutPanel27.BackgroundImage = null;
			this.tableLayoutPanel27.Controls.Add(this.NotPaidBtn, 1, 0);
			this.tableLayoutPanel27.Controls.Add(this.NotPaidLbl, 0, 0);
			this.tableLayoutPanel27.Font = null;
			this.tableLayoutPanel27.Name = "tableLayoutPanel27";
			// 
			// NotPaidBtn
			// 
			this.NotPaidBtn.AccessibleDescription = null;
			this.NotPaidBtn.AccessibleName = null;
			resources.ApplyResources(this.NotPaidBtn, "NotPaidBtn");
			this.NotPaidBtn.BackColor = System.Drawing.SystemColors.Control;
			this.NotPaidBtn.BackgroundImage = null;
			this.NotPaidBtn.Font = null;
			this.NotPaidBtn.Name = "NotPaidBtn";
			this.NotPaidBtn.UseVisualStyleBackColor = true;
			this.NotPaidBtn.Click += new System.EventHandler(this.NotPaidBtn_Click);
			// 
			// NotPaidLbl
			// 
			this.NotPaidLbl.AccessibleDescription = null;
			this.NotPaidLbl.AccessibleName = null;
			resources.ApplyResources(this.NotPaidLbl, "NotPaidLbl");
			this.NotPaidLbl.Font = null;
			this.NotPaidLbl.Name = "NotPaidLbl";
			// 
			// tableLayoutPanel28
			// 
			this.tableLayoutPanel28.AccessibleDescription = null;
			this.tableLayoutPanel28.AccessibleName = null;
			resources.ApplyResources(this.tableLayoutPanel28, "tableLayoutPanel28");
			this.tableLayoutPanel28.BackgroundImage = null;
			this.tableLayoutPanel28.Controls.Add(this.label28, 0, 0);
			this.tableLayoutPanel28.Controls.Add(this.label29, 1, 0);
			this.tableLayoutPanel28.Controls.Add(this.NotPaidDescriptionTb, 0, 1);
			this.tableLayoutPanel28.Controls.Add(this.NotPaidAmountTb, 1, 1);
			this.tableLayoutPanel28.Font = null;
			this.tableLayoutPanel28.Name = "tableLayoutPanel28";
			// 
			// label28
			// 
			this.label28.AccessibleDescription = null;
			this.label28.AccessibleName = null;
			resources.ApplyResources(this.label28, "label28");
			this.label28.Font = null;
			this.label28.Name = "label28";
			// 
			// label29
			// 
			this.label29.AccessibleDescription = null;
			this.label29.AccessibleName = null;
			resources.ApplyResources(this.label29, "label29");
			this.label29.Font = null;
			this.label29.Name = "label29";
			// 
			// NotPaidDescriptionTb
			// 
			this.NotPaidDescriptionTb.AccessibleDescription = null;
			this.NotPaidDescriptionTb.AccessibleName = null;
			resources.ApplyResources(this.NotPaidDescriptionTb, "NotPaidDescriptionTb");
			this.NotPaidDescriptionTb.BackgroundImage = null;
			this.NotPaidDescriptionTb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.NotPaidDescriptionTb.Font = null;
			this.NotPaidDescriptionTb.Name = "NotPaidDescriptionTb";
			this.NotPaidDescriptionTb.TextChanged += new System.EventHandler(this.NotPaidDescriptionTb_TextChanged);
			// 
			// NotPaidAmountTb
			// 
			this.NotPaidAmountTb.AccessibleDescription = null;
			this.NotPaidAmountTb.AccessibleName = null;
			resources.ApplyResources(this.NotPaidAmountTb, "NotPaidAmountTb");
			this.NotPaidAmountTb.BackgroundImage = null;
			this.NotPaidAmountTb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.NotPaidAmountTb.Font = null;
			this.NotPaidAmountTb.Name = "NotPaidAmountTb";
			this.NotPaidAmountTb.TextChanged += new System.EventHandler(this.NotPaidAmountTb_TextChanged);
			// 
			// VoidRcptGB
			// 
			this.VoidRcptGB.AccessibleDescription = null;
			this.VoidRcptGB.AccessibleName = null;
			resources.ApplyResources(this.VoidRcptGB, "VoidRcptGB");
			this.VoidRcptGB.BackgroundImage = null;
			this.VoidRcptGB.Controls.Add(this.tableLayoutPanel23);
			this.VoidRcptGB.Font = null;
			this.VoidRcptGB.MinimumSize = new System.Drawing.Size(0, 50);
			this.VoidRcptGB.Name = "VoidRcptGB";
			this.VoidRcptGB.TabStop = false;
			// 
			// tableLayoutPanel23
			// 
			this.tableLayoutPanel23.AccessibleDescription = null;
			this.tableLayoutPanel23.AccessibleName = null;
			resources.ApplyResources(this.tableLayoutPanel23, "tableLayoutPanel23");
			this.tableLayoutPanel23.BackgroundImage = null;
			this.tableLayoutPanel23.Controls.Add(this.tableLayoutPanel24, 0, 0);
			this.tableLayoutPanel23.Controls.Add(this.tableLayoutPanel25, 0, 1);
			this.tableLayoutPanel23.Font = null;
			this.tableLayoutPanel23.Name = "tableLayoutPanel23";
			// 
			// tableLayoutPanel24
			// 
			this.tableLayoutPanel24.AccessibleDescription = null;
			this.tableLayoutPanel24.AccessibleName = null;
			resources.ApplyResources(this.tableLayoutPanel24, "tableLayoutPanel24");
			this.tableLayoutPanel24.BackgroundImage = null;
			this.tableLayoutPanel24.Controls.Add(this.VoidRcptBtn, 1, 0);
			this.tableLayoutPanel24.Controls.Add(this.VoidLbl, 0, 0);
			this.tableLayoutPanel24.Font = null;
			this.tableLayoutPanel24.Name = "tableLayoutPanel24";
			// 
			// VoidRcptBtn
			// 
			this.VoidRcptBtn.AccessibleDescription = null;
			this.VoidRcptBtn.AccessibleName = null;
			resources.ApplyResources(this.VoidRcptBtn, "VoidRcptBtn");
			this.VoidRcptBtn.BackColor = System.Drawing.SystemColors.Control;
			this.VoidRcptBtn.BackgroundImage = null;
			this.VoidRcptBtn.Font = null;
			this.VoidRcptBtn.Name = "VoidRcptBtn";
			this.VoidRcptBtn.UseVisualStyleBackColor = true;
			this.VoidRcptBtn.Click += new System.EventHandler(this.VoidRcptBtn_Click);
			// 
			// VoidLbl
			// 
			this.VoidLbl.AccessibleDescription = null;
			this.VoidLbl.AccessibleName = null;
			resources.ApplyResources(this.VoidLbl, "VoidLbl");
			this.VoidLbl.Font = null;
			this.VoidLbl.Name = "VoidLbl";
			// 
			// tableLayoutPanel25
			// 
			this.tableLayoutPanel25.AccessibleDescription = null;
			this.tableLayoutPanel25.AccessibleName = null;
			resources.ApplyResources(this.tableLayoutPanel25, "tableLayoutPanel25");
			this.tableLayoutPanel25.BackgroundImage = null;
			this.tableLayoutPanel25.Controls.Add(this.label27, 0, 0);
			this.tableLayoutPanel25.Controls.Add(this.VoidDescriptionTb, 0, 1);
			this.tableLayoutPanel25.Font = null;
			this.tableLayoutPanel25.Name = "tableLayoutPanel25";
			// 
			// label27
			// 
			this.label27.AccessibleDescription = null;
			this.label27.AccessibleName = null;
			resources.ApplyResources(this.label27, "label27");
			this.label27.Font = null;
			this.label27.Name = "label27";
			// 
			// VoidDescriptionTb
			// 
			this.VoidDescriptionTb.AccessibleDescription = null;
			this.VoidDescriptionTb.AccessibleName = null;
			resources.ApplyResources(this.VoidDescriptionTb, "VoidDescriptionTb");
			this.VoidDescriptionTb.BackgroundImage = null;
			this.VoidDescriptionTb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.VoidDescriptionTb.Font = null;
			this.VoidDescriptionTb.Name = "VoidDescriptionTb";
			this.VoidDescriptionTb.TextChanged += new System.EventHandler(this.VoidDescriptionTb_TextChanged);
			// 
			// TotalGB
			// 
			this.TotalGB.AccessibleDescription = null;
			this.TotalGB.AccessibleName = null;
			resources.ApplyResources(this.TotalGB, "TotalGB");
			this.TotalGB.BackgroundImage = null;
			this.TotalGB.Controls.Add(this.tableLayoutPanel20);
			this.TotalGB.Font = null;
			this.TotalGB.MinimumSize = new System.Drawing.Size(0, 50);
			this.TotalGB.Name = "TotalGB";
			this.TotalGB.TabStop = false;
			// 
			// tableLayoutPanel20
			// 
			this.tableLayoutPanel20.AccessibleDescription = null;
			this.tableLayoutPanel20.AccessibleName = null;
			resources.ApplyResources(this.tableLayoutPanel20, "tableLayoutPanel20");
			this.tableLayoutPanel20.BackgroundImage = null;
			this.tableLayoutPanel20.Controls.Add(this.tableLayoutPanel21, 0, 0);
			this.tableLayoutPanel20.Controls.Add(this.tableLayoutPanel22, 0, 1);
			this.tableLayoutPanel20.Font = null;
			this.tableLayoutPanel20.Name = "tableLayoutPanel20";
			// 
			// tableLayoutPanel21
			// 
			this.tableLayoutPanel21.AccessibleDescription = null;
			this.tableLayoutPanel21.AccessibleName = null;
			resources.ApplyResources(this.tableLayoutPanel21, "tableLayoutPanel21");
			this.tableLayoutPanel21.BackgroundImage = null;
			this.tableLayoutPanel21.Controls.Add(this.TotalBtn, 2, 0);
			this.tableLayoutPanel21.Controls.Add(this.TotalCheckTotalCb, 1, 0);
			this.tableLayoutPanel21.Controls.Add(this.TotalLbl, 0, 0);
			this.tableLayoutPanel21.Font = null;
			this.tableLayoutPanel21.Name = "tableLayoutPanel21";
			// 
			// TotalBtn
			// 
			this.TotalBtn.AccessibleDescription = null;
			this.TotalBtn.AccessibleName = null;
			resources.ApplyResources(this.TotalBtn, "TotalBtn");
			this.TotalBtn.BackColor = System.Drawing.SystemColors.Control;
			this.TotalBtn.BackgroundImage = null;
			this.TotalBtn.Font = null;
			this.TotalBtn.Name = "TotalBtn";
			this.TotalBtn.UseVisualStyleBackColor = true;
			this.TotalBtn.Click += new System.EventHandler(this.TotalBtn_Click);
			// 
			// TotalCheckTotalCb
			// 
			this.TotalCheckTotalCb.AccessibleDescription = null;
			this.TotalCheckTotalCb.AccessibleName = null;
			resources.ApplyResources(this.TotalCheckTotalCb, "TotalCheckTotalCb");
			this.TotalCheckTotalCb.BackgroundImage = null;
			this.TotalCheckTotalCb.Font = null;
			this.TotalCheckTotalCb.Name = "TotalCheckTotalCb";
			this.TotalCheckTotalCb.UseVisualStyleBackColor = true;
			// 
			// TotalLbl
			// 
			this.TotalLbl.AccessibleDescription = null;
			this.TotalLbl.AccessibleName = null;
			resources.ApplyResources(this.TotalLbl, "TotalLbl");
			this.TotalLbl.Font = null;
			this.TotalLbl.Name = "TotalLbl";
			// 
			// tableLayoutPanel22
			// 
			this.tableLayoutPanel22.AccessibleDescription = null;
			this.tableLayoutPanel22.AccessibleName = null;
			resources.ApplyResources(this.tableLayoutPanel22, "tableLayoutPanel22");
			this.tableLayoutPanel22.BackgroundImage = null;
			this.tableLayoutPanel22.Controls.Add(this.TotalPaymentTb, 0, 1);
			this.tableLayoutPanel22.Controls.Add(this.TotalTotalTb, 1, 1);
			this.tableLayoutPanel22.Controls.Add(this.label25, 0, 0);
			this.tableLayoutPanel22.Controls.Add(this.label26, 1, 0);
			this.tableLayoutPanel22.Controls.Add(this.label24, 2, 0);
			this.tableLayoutPanel22.Controls.Add(this.TotalDescCb, 2, 1);
			this.tableLayoutPanel22.Font = null;
			this.tableLayoutPanel22.Name = "tableLayoutPanel22";
			// 
			// TotalPaymentTb
			// 
			this.TotalPaymentTb.AccessibleDescription = null;
			this.TotalPaymentTb.AccessibleName = null;
			resources.ApplyResources(this.TotalPaymentTb, "TotalPaymentTb");
			this.TotalPaymentTb.BackgroundImage = null;
			this.TotalPaymentTb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TotalPaymentTb.Font = null;
			this.TotalPaymentTb.Name = "TotalPaymentTb";
			this.TotalPaymentTb.TextChanged += new System.EventHandler(this.TotalPayment_TextChanged);
			// 
			// TotalTotalTb
			// 
			this.TotalTotalTb.AccessibleDescription = null;
			this.TotalTotalTb.AccessibleName = null;
			resources.ApplyResources(this.TotalTotalTb, "TotalTotalTb");
			this.TotalTotalTb.BackgroundImage = null;
			this.TotalTotalTb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TotalTotalTb.Font = null;
			this.TotalTotalTb.Name = "TotalTotalTb";
			this.TotalTotalTb.TextChanged += new System.EventHandler(this.TotalTotal_TextChanged);
			// 
			// label25
			// 
			this.label25.AccessibleDescription = null;
			this.label25.AccessibleName = null;
			resources.ApplyResources(this.label25, "label25");
			this.label25.Font = null;
			this.label25.Name = "label25";
			// 
			// label26
			// 
			this.label26.AccessibleDescription = null;
			this.label26.AccessibleName = null;
			resources.ApplyResources(this.label26, "label26");
			this.label26.Font = null;
			this.label26.Name = "label26";
			// 
			// label24
			// 
			this.label24.AccessibleDescription = null;
			this.label24.AccessibleName = null;
			resources.ApplyResources(this.label24, "label24");
			this.label24.Font = null;
			this.label24.Name = "label24";
			// 
			// TotalDescCb
			// 
			this.TotalDescCb.AccessibleDescription = null;
			this.TotalDescCb.AccessibleName = null;
			resources.ApplyResources(this.TotalDescCb, "TotalDescCb");
			this.TotalDescCb.BackgroundImage = null;
			this.TotalDescCb.Font = null;
			this.TotalDescCb.FormattingEnabled = true;
			this.TotalDescCb.Name = "TotalDescCb";
			this.TotalDescCb.TextChanged += new System.EventHandler(this.TotalDescCb_TextChanged);
			// 
			// SubtotalAdjGB
			// 
			this.SubtotalAdjGB.AccessibleDescription = null;
			this.SubtotalAdjGB.AccessibleName = null;
			resources.ApplyResources(this.SubtotalAdjGB, "SubtotalAdjGB");
			this.SubtotalAdjGB.BackgroundImage = null;
			this.SubtotalAdjGB.Controls.Add(this.tableLayoutPanel17);
			this.SubtotalAdjGB.Font = null;
			this.SubtotalAdjGB.MinimumSize = new System.Drawing.Size(0, 50);
			this.SubtotalAdjGB.Name = "SubtotalAdjGB";
			this.SubtotalAdjGB.TabStop = false;
			// 
			// tableLayoutPanel17
			// 
			this.tableLayoutPanel17.AccessibleDescription = null;
			this.tableLayoutPanel17.AccessibleName = null;
			resources.ApplyResources(this.tableLayoutPanel17, "tableLayoutPanel17");
			this.tableLayoutPanel17.BackgroundImage = null;
			this.tableLayoutPanel17.Controls.Add(this.tableLayoutPanel18, 0, 0);
			this.tableLayoutPanel17.Controls.Add(this.tableLayoutPanel19, 0, 1);
			this.tableLayoutPanel17.Font = null;
			this.tableLayoutPanel17.Name = "tableLayoutPanel17";
			// 
			// tableLayoutPanel18
			// 
			this.tableLayoutPanel18.AccessibleDescription = null;
			this.tableLayoutPanel18.AccessibleName = null;
			resources.ApplyResources(this.tableLayoutPanel18, "tableLayoutPanel18");
			this.tableLayoutPanel18.BackgroundImage = null;
			this.tableLayoutPanel18.Controls.Add(this.SubtotalAdjLbl, 0, 0);
			this.tableLayoutPanel18.Controls.Add(this.SubtotalAdjBtn, 2, 0);
			this.tableLayoutPanel18.Controls.Add(this.VoidSubtotalAdjBtn, 1, 0);
			this.tableLayoutPanel18.Font = null;
			this.tableLayoutPanel18.Name = "tableLayoutPanel18";
			// 
			// SubtotalAdjLbl
			// 
			this.SubtotalAdjLbl.AccessibleDescription = null;
			this.SubtotalAdjLbl.AccessibleName = null;
			resources.ApplyResources(this.SubtotalAdjLbl, "SubtotalAdjLbl");
			this.SubtotalAdjLbl.Font = null;
			this.SubtotalAdjLbl.Name = "SubtotalAdjLbl";
			// 
			// SubtotalAdjBtn
			// 
			this.SubtotalAdjBtn.AccessibleDescription = null;
			this.SubtotalAdjBtn.AccessibleName = null;
			resources.ApplyResources(this.SubtotalAdjBtn, "SubtotalAdjBtn");
			this.SubtotalAdjBtn.BackColor = System.Drawing.SystemColors.Control;
			this.SubtotalAdjBtn.BackgroundImage = null;
			this.SubtotalAdjBtn.Font = null;
			this.SubtotalAdjBtn.Name = "SubtotalAdjBtn";
			this.SubtotalAdjBtn.UseVisualStyleBackColor = true;
			this.SubtotalAdjBtn.Click += new System.EventHandler(this.SubtotalAdjBtn_Click);
			// 
			// VoidSubtotalAdjBtn
			// 
			this.VoidSubtotalAdjBtn.AccessibleDescription = null;
			this.VoidSubtotalAdjBtn.AccessibleName = null;
			resources.ApplyResources(this.VoidSubtotalAdjBtn, "VoidSubtotalAdjBtn");
			this.VoidSubtotalAdjBtn.BackColor = System.Drawing.SystemColors.Control;
			this.VoidSubtotalAdjBtn.BackgroundImage = null;
			this.VoidSubtotalAdjBtn.Font = null;
			this.VoidSubtotalAdjBtn.Name = "VoidSubtotalAdjBtn";
			this.VoidSubtotalAdjBtn.UseVisualStyleBackColor = true;
			this.VoidSubtotalAdjBtn.Click += new System.EventHandler(this.VoidSubtotalAdjBtn_Click);
			// 
			// tableLayoutPanel19
			// 
			this.tableLayoutPanel19.AccessibleDescription = null;
			this.tableLayoutPanel19.AccessibleName = null;
			resources.ApplyResources(this.tableLayoutPanel19, "tableLayoutPanel19");
			this.tableLayoutPanel19.BackgroundImage = null;
			this.tableLayoutPanel19.Controls.Add(this.label21, 0, 0);
			this.tableLayoutPanel19.Controls.Add(this.label22, 1, 0);
			this.tableLayoutPanel19.Controls.Add(this.label23, 2, 0);
			this.tableLayoutPanel19.Controls.Add(this.SubtotalAdjDescriptionTb, 0, 1);
			this.tableLayoutPanel19.Controls.Add(this.SubtotalAdjAmountTb, 1, 1);
			this.tableLayoutPanel19.Controls.Add(this.SubtotalAdjTypeCb, 2, 1);
			this.tableLayoutPanel19.Font = null;
			this.tableLayoutPanel19.Name = "tableLayoutPanel19";
			// 
			// label21
			// 
			this.label21.AccessibleDescription = null;
			this.label21.AccessibleName = null;
			resources.ApplyResources(this.label21, "label21");
			this.label21.Font = null;
			this.label21.Name = "label21";
			// 
			// label22
			// 
			this.label22.AccessibleDescription = null;
			this.label22.AccessibleName = null;
			resources.ApplyResources(this.label22, "label22");
			this.label22.Font = null;
			this.label22.Name = "label22";
			// 
			// label23
			// 
			this.label23.AccessibleDescription = null;
			this.label23.AccessibleName = null;
			resources.ApplyResources(this.label23, "label23");
			this.label23.Font = null;
			this.label23.Name = "label23";
			// 
			// SubtotalAdjDescriptionTb
			// 
			this.SubtotalAdjDescriptionTb.AccessibleDescription = null;
			this.SubtotalAdjDescriptionTb.AccessibleName = null;
			resources.ApplyResources(this.SubtotalAdjDescriptionTb, "SubtotalAdjDescriptionTb");
			this.SubtotalAdjDescriptionTb.BackgroundImage = null;
			this.SubtotalAdjDescriptionTb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.SubtotalAdjDescriptionTb.Font = null;
			this.SubtotalAdjDescriptionTb.Name = "SubtotalAdjDescriptionTb";
			this.SubtotalAdjDescriptionTb.TextChanged += new System.EventHandler(this.SubtotalAdjDescriptionTb_TextChanged);
			// 
			// SubtotalAdjAmountTb
			// 
			this.SubtotalAdjAmountTb.AccessibleDescription = null;
			this.SubtotalAdjAmountTb.AccessibleName = null;
			resources.ApplyResources(this.SubtotalAdjAmountTb, "SubtotalAdjAmountTb");
			this.SubtotalAdjAmountTb.BackgroundImage = null;
			this.SubtotalAdjAmountTb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.SubtotalAdjAmountTb.Font = null;
			this.SubtotalAdjAmountTb.Name = "SubtotalAdjAmountTb";
			this.SubtotalAdjAmountTb.TextChanged += new System.EventHandler(this.SubtotalAdjAmountTb_TextChanged);
			// 
			// SubtotalAdjTypeCb
			// 
			this.SubtotalAdjTypeCb.AccessibleDescription = null;
			this.SubtotalAdjTypeCb.AccessibleName = null;
			resources.ApplyResources(this.SubtotalAdjTypeCb, "SubtotalAdjTypeCb");
			this.SubtotalAdjTypeCb.BackgroundImage = null;
			this.SubtotalAdjTypeCb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.SubtotalAdjTypeCb.Font = null;
			this.SubtotalAdjTypeCb.FormattingEnabled = true;
			this.SubtotalAdjTypeCb.Name = "SubtotalAdjTypeCb";
			this.SubtotalAdjTypeCb.SelectedIndexChanged += new System.EventHandler(this.SubtotalAdjTypeCb_SelectedIndexChanged);
			// 
			// SubtotalGB
			// 
			this.SubtotalGB.AccessibleDescription = null;
			this.SubtotalGB.AccessibleName = null;
			resources.ApplyResources(this.SubtotalGB, "SubtotalGB");
			this.SubtotalGB.BackgroundImage = null;
			this.SubtotalGB.Controls.Add(this.tableLayoutPanel14);
			this.SubtotalGB.Font = null;
			this.SubtotalGB.MinimumSize = new System.Drawing.Size(0, 50);
			this.SubtotalGB.Name = "SubtotalGB";
			this.SubtotalGB.TabStop = false;
			// 
			// tableLayoutPanel14
			// 
			this.tableLayoutPanel14.AccessibleDescription = null;
			this.tableLayoutPanel14.AccessibleName = null;
			resources.ApplyResources(this.tableLayoutPanel14, "tableLayoutPanel14");
			this.tableLayoutPanel14.BackgroundImage = null;
			this.tableLayoutPanel14.Controls.Add(this.tableLayoutPanel15, 0, 0);
			this.tableLayoutPanel14.Controls.Add(this.tableLayoutPanel16, 0, 1);
			this.tableLayoutPanel14.Font = null;
			this.tableLayoutPanel14.Name = "tableLayoutPanel14";
			// 
			// tableLayoutPanel15
			// 
			this.tableLayoutPanel15.AccessibleDescription = null;
			this.tableLayoutPanel15.AccessibleName = null;
			resources.ApplyResources(this.tableLayoutPanel15, "tableLayoutPanel15");
			this.tableLayoutPanel15.BackgroundImage = null;
			this.tableLayoutPanel15.Controls.Add(this.SubtotalLbl, 0, 0);
			this.tableLayoutPanel15.Controls.Add(this.SubtotalBtn, 2, 0);
			this.tableLayoutPanel15.Controls.Add(this.SubtotalCheckTotalCb, 1, 0);
			this.tableLayoutPanel15.Font = null;
			this.tableLayoutPanel15.Name = "tableLayoutPanel15";
			// 
			// SubtotalLbl
			// 
			this.SubtotalLbl.AccessibleDescription = null;
			this.SubtotalLbl.AccessibleName = null;
			resources.ApplyResources(this.SubtotalLbl, "SubtotalLbl");
			this.SubtotalLbl.Font = null;
			this.SubtotalLbl.Name = "SubtotalLbl";
			// 
			// SubtotalBtn
			// 
			this.SubtotalBtn.AccessibleDescription = null;
			this.SubtotalBtn.AccessibleName = null;
			resources.ApplyResources(this.SubtotalBtn, "SubtotalBtn");
			this.SubtotalBtn.BackColor = System.Drawing.SystemColors.Control;
			this.SubtotalBtn.BackgroundImage = null;
			this.SubtotalBtn.Font = null;
			this.SubtotalBtn.Name = "SubtotalBtn";
			this.SubtotalBtn.UseVisualStyleBackColor = true;
			this.SubtotalBtn.Click += new System.EventHandler(this.SubtotalBtn_Click);
			// 
			// SubtotalCheckTotalCb
			// 
			this.SubtotalCheckTotalCb.AccessibleDescription = null;
			this.SubtotalCheckTotalCb.AccessibleName = null;
			resources.ApplyResources(this.SubtotalCheckTotalCb, "SubtotalCheckTotalCb");
			this.SubtotalCheckTotalCb.BackgroundImage = null;
			this.SubtotalCheckTotalCb.Font = null;
			this.SubtotalCheckTotalCb.Name = "SubtotalCheckTotalCb";
			this.SubtotalCheckTotalCb.UseVisualStyleBackColor = true;
			// 
			// tableLayoutPanel16
			// 
			this.tableLayoutPanel16.AccessibleDescription = null;
			this.tableLayoutPanel16.AccessibleName = null;
			resources.ApplyResources(this.tableLayoutPanel16, "tableLayoutPanel16");
			this.tableLayoutPanel16.BackgroundImage = null;
			this.tableLayoutPanel16.Controls.Add(this.label20, 0, 0);
			this.tableLayoutPanel16.Controls.Add(this.SubtotalAmountTb, 0, 1);
			this.tableLayoutPanel16.Font = null;
			this.tableLayoutPanel16.Name = "tableLayoutPanel16";
			// 
			// label20
			// 
			this.label20.AccessibleDescription = null;
			this.label20.AccessibleName = null;
			resources.ApplyResources(this.label20, "label20");
			this.label20.Font = null;
			this.label20.Name = "label20";
			// 
			// SubtotalAmountTb
			// 
			this.SubtotalAmountTb.AccessibleDescription = null;
			this.SubtotalAmountTb.AccessibleName = null;
			resources.ApplyResources(this.SubtotalAmountTb, "SubtotalAmountTb");
			this.SubtotalAmountTb.BackgroundImage = null;
			this.SubtotalAmountTb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.SubtotalAmountTb.Font = null;
			this.SubtotalAmountTb.Name = "SubtotalAmountTb";
			this.SubtotalAmountTb.TextChanged += new System.EventHandler(this.SubtotalAmountTb_TextChanged);
			// 
			// PackageAdjGB
			// 
			this.PackageAdjGB.AccessibleDescription = null;
			this.PackageAdjGB.AccessibleName = null;
			resources.ApplyResources(this.PackageAdjGB, "PackageAdjGB");
			this.PackageAdjGB.BackgroundImage = null;
			this.PackageAdjGB.Controls.Add(this.tableLayoutPanel11);
			this.PackageAdjGB.Font = null;
			this.PackageAdjGB.MinimumSize = new System.Drawing.Size(0, 50);
			this.PackageAdjGB.Name = "PackageAdjGB";
			this.PackageAdjGB.TabStop = false;
			// 
			// tableLayoutPanel11
			// 
			this.tableLayoutPanel11.AccessibleDescription = null;
			this.tableLayoutPanel11.AccessibleName = null;
			resources.ApplyResources(this.tableLayoutPanel11, "tableLayoutPanel11");
			this.tableLayoutPanel11.BackColor = System.Drawing.SystemColors.Control;
			this.tableLayoutPanel11.BackgroundImage = null;
			this.tableLayoutPanel11.Controls.Add(this.tableLayoutPanel12, 0, 0);
			this.tableLayoutPanel11.Controls.Add(this.tableLayoutPanel13, 0, 1);
			this.tableLayoutPanel11.Font = null;
			this.tableLayoutPanel11.Name = "tableLayoutPanel11";
			// 
			// tableLayoutPanel12
			// 
			this.tableLayoutPanel12.AccessibleDescription = null;
			this.tableLayoutPanel12.AccessibleName = null;
			resources.ApplyResources(this.tableLayoutPanel12, "tableLayoutPanel12");
			this.tableLayoutPanel12.BackColor = System.Drawing.SystemColors.Control;
			this.tableLayoutPanel12.BackgroundImage = null;
			this.tableLayoutPanel12.Controls.Add(this.PackageAdjLbl, 0, 0);
			this.tableLayoutPanel12.Controls.Add(this.PackgeAdjBtn, 2, 0);
			this.tableLayoutPanel12.Controls.Add(this.VoidPackageAdjBtn, 1, 0);
			this.tableLayoutPanel12.Font = null;
			this.tableLayoutPanel12.Name = "tableLayoutPanel12";
			// 
			// PackageAdjLbl
			// 
			this.PackageAdjLbl.AccessibleDescription = null;
			this.PackageAdjLbl.AccessibleName = null;
			resources.ApplyResources(this.PackageAdjLbl, "PackageAdjLbl");
			this.PackageAdjLbl.Font = null;
			this.PackageAdjLbl.Name = "PackageAdjLbl";
			// 
			// PackgeAdjBtn
			// 
			this.PackgeAdjBtn.AccessibleDescription = null;
			this.PackgeAdjBtn.AccessibleName = null;
			resources.ApplyResources(this.PackgeAdjBtn, "PackgeAdjBtn");
			this.PackgeAdjBtn.BackColor = System.Drawing.SystemColors.Control;
			this.PackgeAdjBtn.BackgroundImage = null;
			this.PackgeAdjBtn.Font = null;
			this.PackgeAdjBtn.Name = "PackgeAdjBtn";
			this.PackgeAdjBtn.UseVisualStyleBackColor = true;
			this.PackgeAdjBtn.Click += new System.EventHandler(this.PackgeAdjBtn_Click);
			// 
			// VoidPackageAdjBtn
			// 
			this.VoidPackageAdjBtn.AccessibleDescription = null;
			this.VoidPackageAdjBtn.AccessibleName = null;
			resources.ApplyResources(this.VoidPackageAdjBtn, "VoidPackageAdjBtn");
			this.VoidPackageAdjBtn.BackColor = System.Drawing.SystemColors.Control;
			this.VoidPackageAdjBtn.BackgroundImage = null;
			this.VoidPackageAdjBtn.Font = null;
			this.VoidPackageAdjBtn.Name = "VoidPackageAdjBtn";
			this.VoidPackageAdjBtn.UseVisualStyleBackColor = true;
			this.VoidPackageAdjBtn.Click += new System.EventHandler(this.VoidPackageAdjBtn_Click);
			// 
			// tableLayoutPanel13
			// 
			this.tableLayoutPanel13.AccessibleDescription = null;
			this.tableLayoutPanel13.AccessibleName = null;
			resources.ApplyResources(this.tableLayoutPanel13, "tableLayoutPanel13");
			this.tableLayoutPanel13.BackColor = System.Drawing.SystemColors.Control;
			this.tableLayoutPanel13.BackgroundImage = null;
			this.tableLayoutPanel13.Controls.Add(this.label13, 0, 0);
			this.tableLayoutPanel13.Controls.Add(this.label18, 1, 0);
			this.tableLayoutPanel13.Controls.Add(this.label19, 2, 0);
			this.tableLayoutPanel13.Controls.Add(this.PackageAdjDescriptionTb, 0, 1);
			this.tableLayoutPanel13.Controls.Add(this.PackageAdjTypeCb, 1, 1);
			this.tableLayoutPanel13.Controls.Add(this.PackageAdjVATAdjTb, 2, 1);
			this.tableLayoutPanel13.Controls.Add(this.EditVatAdj, 2, 2);
			this.tableLayoutPanel13.Font = null;
			this.tableLayoutPanel13.Name = "tableLayoutPanel13";
			// 
			// label13
			// 
			this.label13.AccessibleDescription = null;
			this.label13.AccessibleName = null;
			resources.ApplyResources(this.label13, "label13");
			this.label13.Font = null;
			this.label13.Name = "label13";
			// 
			// label18
			// 
			this.label18.AccessibleDescription = null;
			this.label18.AccessibleName = null;
			resources.ApplyResources(this.label18, "label18");
			this.label18.Font = null;
			this.label18.Name = "label18";
			// 
			// label19
			// 
			this.label19.AccessibleDescription = null;
			this.label19.AccessibleName = null;
			resources.ApplyResources(this.label19, "label19");
			this.label19.Font = null;
			this.label19.Name = "label19";
			// 
			// PackageAdjDescriptionTb
			// 
			this.PackageAdjDescriptionTb.AccessibleDescription = null;
			this.PackageAdjDescriptionTb.AccessibleName = null;
			resources.ApplyResources(this.PackageAdjDescriptionTb, "PackageAdjDescriptionTb");
			this.PackageAdjDescriptionTb.BackgroundImage = null;
			this.PackageAdjDescriptionTb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.PackageAdjDescriptionTb.Font = null;
			this.PackageAdjDescriptionTb.Name = "PackageAdjDescriptionTb";
			this.PackageAdjDescriptionTb.TextChanged += new System.EventHandler(this.PackageAdjDescriptionTb_TextChanged);
			// 
			// PackageAdjTypeCb
			// 
			this.PackageAdjTypeCb.AccessibleDescription = null;
			this.PackageAdjTypeCb.AccessibleName = null;
			resources.ApplyResources(this.PackageAdjTypeCb, "PackageAdjTypeCb");
			this.PackageAdjTypeCb.BackgroundImage = null;
			this.PackageAdjTypeCb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.PackageAdjTypeCb.Font = null;
			this.PackageAdjTypeCb.FormattingEnabled = true;
			this.PackageAdjTypeCb.Name = "PackageAdjTypeCb";
			this.PackageAdjTypeCb.SelectedIndexChanged += new System.EventHandler(this.PackageAdjTypeCb_SelectedIndexChanged);
			// 
			// PackageAdjVATAdjTb
			// 
			this.PackageAdjVATAdjTb.AccessibleDescription = null;
			this.PackageAdjVATAdjTb.AccessibleName = null;
			resources.ApplyResources(this.PackageAdjVATAdjTb, "PackageAdjVATAdjTb");
			this.PackageAdjVATAdjTb.BackgroundImage = null;
			this.PackageAdjVATAdjTb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.PackageAdjVATAdjTb.Font = null;
			this.PackageAdjVATAdjTb.Name = "PackageAdjVATAdjTb";
			this.PackageAdjVATAdjTb.TextChanged += new System.EventHandler(this.PackageAdjVATAdjTb_TextChanged);
			// 
			// EditVatAdj
			// 
			this.EditVatAdj.AccessibleDescription = null;
			this.EditVatAdj.AccessibleName = null;
			resources.ApplyResources(this.EditVatAdj, "EditVatAdj");
			this.EditVatAdj.BackColor = System.Drawing.SystemColors.Control;
			this.EditVatAdj.BackgroundImage = null;
			this.EditVatAdj.Font = null;
			this.EditVatAdj.Name = "EditVatAdj";
			this.EditVatAdj.UseVisualStyleBackColor = true;
			this.EditVatAdj.Click += new System.EventHandler(this.EditVatAdj_Click);
			// 
			// ItemAdjGB
			// 
			this.ItemAdjGB.AccessibleDescription = null;
			this.ItemAdjGB.AccessibleName = null;
			resources.ApplyResources(this.ItemAdjGB, "ItemAdjGB");
			this.ItemAdjGB.BackgroundImage = null;
			this.ItemAdjGB.Controls.Add(this.tableLayoutPanel8);
			this.ItemAdjGB.Font = null;
			this.ItemAdjGB.MinimumSize = new System.Drawing.Size(0, 50);
			this.ItemAdjGB.Name = "ItemAdjGB";
			this.ItemAdjGB.TabStop = false;
			// 
			// tableLayoutPanel8
			// 
			this.tableLayoutPanel8.AccessibleDescription = null;
			this.tableLayoutPanel8.AccessibleName = null;
			resources.ApplyResources(this.tableLayoutPanel8, "tableLayoutPanel8");
			this.tableLayoutPanel8.BackgroundImage = null;
			this.tableLayoutPanel8.Controls.Add(this.tableLayoutPanel9, 0, 0);
			this.tableLayoutPanel8.Controls.Add(this.tableLayoutPanel10, 0, 1);
			this.tableLayoutPanel8.Font = null;
			this.tableLayoutPanel8.Name = "tableLayoutPanel8";
			// 
			// tableLayoutPanel9
			// 
			this.tableLayoutPanel9.AccessibleDescription = null;
			this.tableLayoutPanel9.AccessibleName = null;
			resources.ApplyResources(this.tableLayoutPanel9, "tableLayoutPanel9");
			this.tableLayoutPanel9.BackgroundImage = null;
			this.tableLayoutPanel9.Controls.Add(this.ItemAdjLbl, 0, 0);
			this.tableLayoutPanel9.Controls.Add(this.ItemAdjBtn, 2, 0);
			this.tableLayoutPanel9.Controls.Add(this.VoidItemAdjBtn, 1, 0);
			this.tableLayoutPanel9.Font = null;
			this.tableLayoutPanel9.Name = "tableLayoutPanel9";
			// 
			// ItemAdjLbl
			// 
			this.ItemAdjLbl.AccessibleDescription = null;
			this.ItemAdjLbl.AccessibleName = null;
			resources.ApplyResources(this.ItemAdjLbl, "ItemAdjLbl");
			this.ItemAdjLbl.Font = null;
			this.ItemAdjLbl.Name = "ItemAdjLbl";
			// 
			// ItemAdjBtn
			// 
			this.ItemAdjBtn.AccessibleDescription = null;
			this.ItemAdjBtn.AccessibleName = null;
			resources.ApplyResources(this.ItemAdjBtn, "ItemAdjBtn");
			this.ItemAdjBtn.BackColor = System.Drawing.SystemColors.Control;
			this.ItemAdjBtn.BackgroundImage = null;
			this.ItemAdjBtn.Font = null;
			this.ItemAdjBtn.Name = "ItemAdjBtn";
			this.ItemAdjBtn.UseVisualStyleBackColor = true;
			this.ItemAdjBtn.Click += new System.EventHandler(this.ItemAdjBtn_Click);
			// 
			// VoidItemAdjBtn
			// 
			this.VoidItemAdjBtn.AccessibleDescription = null;
			this.VoidItemAdjBtn.AccessibleName = null;
			resources.ApplyResources(this.VoidItemAdjBtn, "VoidItemAdjBtn");
			this.VoidItemAdjBtn.BackColor = System.Drawing.SystemColors.Control;
			this.VoidItemAdjBtn.BackgroundImage = null;
			this.VoidItemAdjBtn.Font = null;
			this.VoidItemAdjBtn.Name = "VoidItemAdjBtn";
			this.VoidItemAdjBtn.UseVisualStyleBackColor = true;
			this.VoidItemAdjBtn.Click += new System.EventHandler(this.VoidItemAdjBtn_Click);
			// 
			// tableLayoutPanel10
			// 
			this.tableLayoutPanel10.AccessibleDescription = null;
			this.tableLayoutPanel10.AccessibleName = null;
			resources.ApplyResources(this.tableLayoutPanel10, "tableLayoutPanel10");
			this.tableLayoutPanel10.BackgroundImage = null;
			this.tableLayoutPanel10.Controls.Add(this.label14, 0, 0);
			this.tableLayoutPanel10.Controls.Add(this.label15, 1, 0);
			this.tableLayoutPanel10.Controls.Add(this.label16, 2, 0);
			this.tableLayoutPanel10.Controls.Add(this.label17, 3, 0);
			this.tableLayoutPanel10.Controls.Add(this.AdjDescriptionTb, 0, 1);
			this.tableLayoutPanel10.Controls.Add(this.AdjAmountTb, 1, 1);
			this.tableLayoutPanel10.Controls.Add(this.AdjTypeCb, 2, 1);
			this.tableLayoutPanel10.Controls.Add(this.AdjVatInfoCb, 3, 1);
			this.tableLayoutPanel10.Font = null;
			this.tableLayoutPanel10.Name = "tableLayoutPanel10";
			// 
			// label14
			// 
			this.label14.AccessibleDescription = null;
			this.label14.AccessibleName = null;
			resources.ApplyResources(this.label14, "label14");
			this.label14.Font = null;
			this.label14.Name = "label14";
			// 
			// label15
			// 
			this.label15.AccessibleDescription = null;
			this.label15.AccessibleName = null;
			resources.ApplyResources(this.label15, "label15");
			this.label15.Font = null;
			this.label15.Name = "label15";
			// 
			// label16
			// 
			this.label16.AccessibleDescription = null;
			this.label16.AccessibleName = null;
			resources.ApplyResources(this.label16, "label16");
			this.label16.Font = null;
			this.label16.Name = "label16";
			// 
			// label17
			// 
			this.label17.AccessibleDescription = null;
			this.label17.AccessibleName = null;
			resources.ApplyResources(this.label17, "label17");
			this.label17.Font = null;
			this.label17.Name = "label17";
			// 
			// AdjDescriptionTb
			// 
			this.AdjDescriptionTb.AccessibleDescription = null;
			this.AdjDescriptionTb.AccessibleName = null;
			resources.ApplyResources(this.AdjDescriptionTb, "AdjDescriptionTb");
			this.AdjDescriptionTb.BackgroundImage = null;
			this.AdjDescriptionTb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.AdjDescriptionTb.Font = null;
			this.AdjDescriptionTb.Name = "AdjDescriptionTb";
			this.AdjDescriptionTb.TextChanged += new System.EventHandler(this.AdjDescriptionTb_TextChanged);
			// 
			// AdjAmountTb
			// 
			this.AdjAmountTb.AccessibleDescription = null;
			this.AdjAmountTb.AccessibleName = null;
			resources.ApplyResources(this.AdjAmountTb, "AdjAmountTb");
			this.AdjAmountTb.BackgroundImage = null;
			this.AdjAmountTb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.AdjAmountTb.Font = null;
			this.AdjAmountTb.Name = "AdjAmountTb";
			this.AdjAmountTb.TextChanged += new System.EventHandler(this.AdjAmountTb_TextChanged);
			// 
			// AdjTypeCb
			// 
			this.AdjTypeCb.AccessibleDescription = null;
			this.AdjTypeCb.AccessibleName = null;
			resources.ApplyResources(this.AdjTypeCb, "AdjTypeCb");
			this.AdjTypeCb.BackgroundImage = null;
			this.AdjTypeCb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.AdjTypeCb.Font = null;
			this.AdjTypeCb.FormattingEnabled = true;
			this.AdjTypeCb.Name = "AdjTypeCb";
			this.AdjTypeCb.SelectedIndexChanged += new System.EventHandler(this.AdjTypeCb_SelectedIndexChanged);
			// 
			// AdjVatInfoCb
			// 
			this.AdjVatInfoCb.AccessibleDescription = null;
			this.AdjVatInfoCb.AccessibleName = null;
			resources.ApplyResources(this.AdjVatInfoCb, "AdjVatInfoCb");
			this.AdjVatInfoCb.BackgroundImage = null;
			this.AdjVatInfoCb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.AdjVatInfoCb.Font = null;
			this.AdjVatInfoCb.FormattingEnabled = true;
			this.AdjVatInfoCb.Name = "AdjVatInfoCb";
			this.AdjVatInfoCb.SelectedIndexChanged += new System.EventHandler(this.AdjVatInfoCb_SelectedIndexChanged);
			// 
			// FuelItemGB
			// 
			this.FuelItemGB.AccessibleDescription = null;
			this.FuelItemGB.AccessibleName = null;
			resources.ApplyResources(this.FuelItemGB, "FuelItemGB");
			this.FuelItemGB.BackgroundImage = null;
			this.FuelItemGB.Controls.Add(this.tableLayoutPanel1);
			this.FuelItemGB.Font = null;
			this.FuelItemGB.MinimumSize = new System.Drawing.Size(0, 50);
			this.FuelItemGB.Name = "FuelItemGB";
			this.FuelItemGB.TabStop = false;
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.AccessibleDescription = null;
			this.tableLayoutPanel1.AccessibleName = null;
			resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
			this.tableLayoutPanel1.BackgroundImage = null;
			this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel5, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.FuelItemDownLayoutPanel1, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.FuelItemDownLayoutPanel2, 0, 2);
			this.tableLayoutPanel1.Font = null;
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			// 
			// tableLayoutPanel5
			// 
			this.tableLayoutPanel5.AccessibleDescription = null;
			this.tableLayoutPanel5.AccessibleName = null;
			resources.ApplyResources(this.tableLayoutPanel5, "tableLayoutPanel5");
			this.tableLayoutPanel5.BackgroundImage = null;
			this.tableLayoutPanel5.Controls.Add(this.FuelItemLbl, 0, 0);
			this.tableLayoutPanel5.Controls.Add(this.PrintFuelItemBtn, 2, 0);
			this.tableLayoutPanel5.Controls.Add(this.VoidFuelItemBtn, 1, 0);
			this.tableLayoutPanel5.Font = null;
			this.tableLayoutPanel5.Name = "tableLayoutPanel5";
			// 
			// FuelItemLbl
			// 
			this.FuelItemLbl.AccessibleDescription = null;
			this.FuelItemLbl.AccessibleName = null;
			resources.ApplyResources(this.FuelItemLbl, "FuelItemLbl");
			this.FuelItemLbl.Font = null;
			this.FuelItemLbl.Name = "FuelItemLbl";
			// 
			// PrintFuelItemBtn
			// 
			this.PrintFuelItemBtn.AccessibleDescription = null;
			this.PrintFuelItemBtn.AccessibleName = null;
			resources.ApplyResources(this.PrintFuelItemBtn, "PrintFuelItemBtn");
			this.PrintFuelItemBtn.BackColor = System.Drawing.SystemColors.Control;
			this.PrintFuelItemBtn.BackgroundImage = null;
			this.PrintFuelItemBtn.Font = null;
			this.PrintFuelItemBtn.Name = "PrintFuelItemBtn";
			this.PrintFuelItemBtn.UseVisualStyleBackColor = true;
			this.PrintFuelItemBtn.Click += new System.EventHandler(this.PrintFuelItemBtn_Click);
			// 
			// VoidFuelItemBtn
			// 
			this.VoidFuelItemBtn.AccessibleDescription = null;
			this.VoidFuelItemBtn.AccessibleName = null;
			resources.ApplyResources(this.VoidFuelItemBtn, "VoidFuelItemBtn");
			this.VoidFuelItemBtn.BackColor = System.Drawing.SystemColors.Control;
			this.VoidFuelItemBtn.BackgroundImage = null;
			this.VoidFuelItemBtn.Font = null;
			this.VoidFuelItemBtn.Name = "VoidFuelItemBtn";
			this.VoidFuelItemBtn.UseVisualStyleBackColor = true;
			this.VoidFuelItemBtn.Click += new System.EventHandler(this.VoidFuelItemBtn_Click);
			// 
			// FuelItemDownLayoutPanel1
			// 
			this.FuelItemDownLayoutPanel1.AccessibleDescription = null;
			this.FuelItemDownLayoutPanel1.AccessibleName = null;
			resources.ApplyResources(this.FuelItemDownLayoutPanel1, "FuelItemDownLayoutPanel1");
			this.FuelItemDownLayoutPanel1.BackgroundImage = null;
			this.FuelItemDownLayoutPanel1.Controls.Add(this.label6, 0, 0);
			this.FuelItemDownLayoutPanel1.Controls.Add(this.FuelItemDescriptionTb, 0, 1);
			this.FuelItemDownLayoutPanel1.Controls.Add(this.FuelItemVatInfoCb, 5, 1);
			this.FuelItemDownLayoutPanel1.Controls.Add(this.label10, 5, 0);
			this.FuelItemDownLayoutPanel1.Controls.Add(this.label9, 4, 0);
			this.FuelItemDownLayoutPanel1.Controls.Add(this.label8, 3, 0);
			this.FuelItemDownLayoutPanel1.Controls.Add(this.label7, 2, 0);
			this.FuelItemDownLayoutPanel1.Controls.Add(this.FuelItemUnitPriceTb, 4, 1);
			this.FuelItemDownLayoutPanel1.Controls.Add(this.FuelItemUnitNameTb, 3, 1);
			this.FuelItemDownLayoutPanel1.Controls.Add(this.FuelItemQuantityTb, 2, 1);
			this.FuelItemDownLayoutPanel1.Controls.Add(this.label32, 1, 0);
			this.FuelItemDownLayoutPanel1.Controls.Add(this.FuelItemPriceTb, 1, 1);
			this.FuelItemDownLayoutPanel1.Font = null;
			this.FuelItemDownLayoutPanel1.Name = "FuelItemDownLayoutPanel1";
			// 
			// label6
			// 
			this.label6.AccessibleDescription = null;
			this.label6.AccessibleName = null;
			resources.ApplyResources(this.label6, "label6");
			this.label6.Font = null;
			this.label6.Name = "label6";
			// 
			// FuelItemDescriptionTb
			// 
			this.FuelItemDescriptionTb.AccessibleDescription = null;
			this.FuelItemDescriptionTb.AccessibleName = null;
			resources.ApplyResources(this.FuelItemDescriptionTb, "FuelItemDescriptionTb");
			this.FuelItemDescriptionTb.BackgroundImage = null;
			this.FuelItemDescriptionTb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.FuelItemDescriptionTb.Font = null;
			this.FuelItemDescriptionTb.Name = "FuelItemDescriptionTb";
			this.FuelItemDescriptionTb.TextChanged += new System.EventHandler(this.FuelItemDescriptionTb_TextChanged);
			// 
			// FuelItemVatInfoCb
			// 
			this.FuelItemVatInfoCb.AccessibleDescription = null;
			this.FuelItemVatInfoCb.AccessibleName = null;
			resources.ApplyResources(this.FuelItemVatInfoCb, "FuelItemVatInfoCb");
			this.FuelItemVatInfoCb.BackgroundImage = null;
			this.FuelItemVatInfoCb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.FuelItemVatInfoCb.Font = null;
			this.FuelItemVatInfoCb.FormattingEnabled = true;
			this.FuelItemVatInfoCb.Name = "FuelItemVatInfoCb";
			this.FuelItemVatInfoCb.SelectedIndexChanged += new System.EventHandler(this.FuelItemVatInfoCb_SelectedIndexChanged);
			// 
			// label10
			// 
			this.label10.AccessibleDescription = null;
			this.label10.AccessibleName = null;
			resources.ApplyResources(this.label10, "label10");
			this.label10.Font = null;
			this.label10.Name = "label10";
			// 
			// label9
			// 
			this.label9.AccessibleDescription = null;
			this.label9.AccessibleName = null;
			resources.ApplyResources(this.label9, "label9");
			this.label9.Font = null;
			this.label9.Name = "label9";
			// 
			// label8
			// 
			this.label8.AccessibleDescription = null;
			this.label8.AccessibleName = null;
			resources.ApplyResources(this.label8, "label8");
			this.label8.Font = null;
			this.label8.Name = "label8";
			// 
			// label7
			// 
			this.label7.AccessibleDescription = null;
			this.label7.AccessibleName = null;
			resources.ApplyResources(this.label7, "label7");
			this.label7.Font = null;
			this.label7.Name = "label7";
			// 
			// FuelItemUnitPriceTb
			// 
			this.FuelItemUnitPriceTb.AccessibleDescription = null;
			this.FuelItemUnitPriceTb.AccessibleName = null;
			resources.ApplyResources(this.FuelItemUnitPriceTb, "FuelItemUnitPriceTb");
			this.FuelItemUnitPriceTb.BackgroundImage = null;
			this.FuelItemUnitPriceTb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.FuelItemUnitPriceTb.Font = null;
			this.FuelItemUnitPriceTb.Name = "FuelItemUnitPriceTb";
			this.FuelItemUnitPriceTb.TextChanged += new System.EventHandler(this.FuelItemUnitPriceTb_TextChanged);
			// 
			// FuelItemUnitNameTb
			// 
			this.FuelItemUnitNameTb.AccessibleDescription = null;
			this.FuelItemUnitNameTb.AccessibleName = null;
			resources.ApplyResources(this.FuelItemUnitNameTb, "FuelItemUnitNameTb");
			this.FuelItemUnitNameTb.BackgroundImage = null;
			this.FuelItemUnitNameTb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.FuelItemUnitNameTb.Font = null;
			this.FuelItemUnitNameTb.Name = "FuelItemUnitNameTb";
			this.FuelItemUnitNameTb.TextChanged += new System.EventHandler(this.FuelItemUnitNameTb_TextChanged);
			// 
			// FuelItemQuantityTb
			// 
			this.FuelItemQuantityTb.AccessibleDescription = null;
			this.FuelItemQuantityTb.AccessibleName = null;
			resources.ApplyResources(this.FuelItemQuantityTb, "FuelItemQuantityTb");
			this.FuelItemQuantityTb.BackgroundImage = null;
			this.FuelItemQuantityTb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.FuelItemQuantityTb.Font = null;
			this.FuelItemQuantityTb.Name = "FuelItemQuantityTb";
			this.FuelItemQuantityTb.TextChanged += new System.EventHandler(this.FuelItemQuantityTb_TextChanged);
			// 
			// label32
			// 
			this.label32.AccessibleDescription = null;
			this.label32.AccessibleName = null;
			resources.ApplyResources(this.label32, "label32");
			this.label32.Font = null;
			this.label32.Name = "label32";
			// 
			// FuelItemPriceTb
			// 
			this.FuelItemPriceTb.AccessibleDescription = null;
			this.FuelItemPriceTb.AccessibleName = null;
			resources.ApplyResources(this.FuelItemPriceTb, "FuelItemPriceTb");
			this.FuelItemPriceTb.BackgroundImage = null;
			this.FuelItemPriceTb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.FuelItemPriceTb.Font = null;
			this.FuelItemPriceTb.Name = "FuelItemPriceTb";
			this.FuelItemPriceTb.TextChanged += new System.EventHandler(this.FuelItemPriceTb_TextChanged);
			// 
			// FuelItemDownLayoutPanel2
			// 
			this.FuelItemDownLayoutPanel2.AccessibleDescription = null;
			this.FuelItemDownLayoutPanel2.AccessibleName = null;
			resources.ApplyResources(this.FuelItemDownLayoutPanel2, "FuelItemDownLayoutPanel2");
			this.FuelItemDownLayoutPanel2.BackgroundImage = null;
			this.FuelItemDownLayoutPanel2.Controls.Add(this.label11, 0, 0);
			this.FuelItemDownLayoutPanel2.Controls.Add(this.label12, 1, 0);
			this.FuelItemDownLayoutPanel2.Controls.Add(this.ItemFuelSpecialTaxNameTb, 0, 1);
			this.FuelItemDownLayoutPanel2.Controls.Add(this.FuelItemSpecialTaxTb, 1, 1);
			this.FuelItemDownLayoutPanel2.Font = null;
			this.FuelItemDownLayoutPanel2.Name = "FuelItemDownLayoutPanel2";
			// 
			// label11
			// 
			this.label11.AccessibleDescription = null;
			this.label11.AccessibleName = null;
			resources.ApplyResources(this.label11, "label11");
			this.label11.Font = null;
			this.label11.Name = "label11";
			// 
			// label12
			// 
			this.label12.AccessibleDescription = null;
			this.label12.AccessibleName = null;
			resources.ApplyResources(this.label12, "label12");
			this.label12.Font = null;
			this.label12.Name = "label12";
			// 
			// ItemFuelSpecialTaxNameTb
			// 
			this.ItemFuelSpecialTaxNameTb.AccessibleDescription = null;
			this.ItemFuelSpecialTaxNameTb.AccessibleName = null;
			resources.ApplyResources(this.ItemFuelSpecialTaxNameTb, "ItemFuelSpecialTaxNameTb");
			this.ItemFuelSpecialTaxNameTb.BackgroundImage = null;
			this.ItemFuelSpecialTaxNameTb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ItemFuelSpecialTaxNameTb.Font = null;
			this.ItemFuelSpecialTaxNameTb.Name = "ItemFuelSpecialTaxNameTb";
			this.ItemFuelSpecialTaxNameTb.TextChanged += new System.EventHandler(this.ItemFuelSpecialTaxNameTb_TextChanged);
			// 
			// FuelItemSpecialTaxTb
			// 
			this.FuelItemSpecialTaxTb.AccessibleDescription = null;
			this.FuelItemSpecialTaxTb.AccessibleName = null;
			resources.ApplyResources(this.FuelItemSpecialTaxTb, "FuelItemSpecialTaxTb");
			this.FuelItemSpecialTaxTb.BackgroundImage = null;
			this.FuelItemSpecialTaxTb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.FuelItemSpecialTaxTb.Font = null;
			this.FuelItemSpecialTaxTb.Name = "FuelItemSpecialTaxTb";
			this.FuelItemSpecialTaxTb.TextChanged += new System.EventHandler(this.FuelItemSpecialTaxTb_TextChanged);
			// 
			// ItemGB
			// 
			this.ItemGB.AccessibleDescription = null;
			this.ItemGB.AccessibleName = null;
			resources.ApplyResources(this.ItemGB, "ItemGB");
			this.ItemGB.BackgroundImage = null;
			this.ItemGB.Controls.Add(this.tableLayoutPanel2);
			this.ItemGB.Font = null;
			this.ItemGB.MinimumSize = new System.Drawing.Size(0, 50);
			this.ItemGB.Name = "ItemGB";
			this.ItemGB.TabStop = false;
			this.ItemGB.CollapseBoxClickedEvent += new Indigo.CollapsibleGroupBox.CollapseBoxClickedEventHandler(this.ItemGB_CollapseBoxClickedEvent);
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.AccessibleDescription = null;
			this.tableLayoutPanel2.AccessibleName = null;
			resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
			this.tableLayoutPanel2.BackgroundImage = null;
			this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel3, 0, 0);
			this.tableLayoutPanel2.Controls.Add(this.ItemDownLayoutPanel, 0, 1);
			this.tableLayoutPanel2.Font = null;
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			// 
			// tableLayoutPanel3
			// 
			this.tableLayoutPanel3.AccessibleDescription = null;
			this.tableLayoutPanel3.AccessibleName = null;
			resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
			this.tableLayoutPanel3.BackgroundImage = null;
			this.tableLayoutPanel3.Controls.Add(this.ItemLbl, 0, 0);
			this.tableLayoutPanel3.Controls.Add(this.PrintItemBtn, 2, 0);
			this.tableLayoutPanel3.Controls.Add(this.VoidItemBtn, 1, 0);
			this.tableLayoutPanel3.Font = null;
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			// 
			// ItemLbl
			// 
			this.ItemLbl.AccessibleDescription = null;
			this.ItemLbl.AccessibleName = null;
			resources.ApplyResources(this.ItemLbl, "ItemLbl");
			this.ItemLbl.Font = null;
			this.ItemLbl.Name = "ItemLbl";
			// 
			// PrintItemBtn
			// 
			this.PrintItemBtn.AccessibleDescription = null;
			this.PrintItemBtn.AccessibleName = null;
			resources.ApplyResources(this.PrintItemBtn, "PrintItemBtn");
			this.PrintItemBtn.BackColor = System.Drawing.SystemColors.Control;
			this.PrintItemBtn.BackgroundImage = null;
			this.PrintItemBtn.Font = null;
			this.PrintItemBtn.Name = "PrintItemBtn";
			this.PrintItemBtn.UseVisualStyleBackColor = true;
			this.PrintItemBtn.Click += new System.EventHandler(this.PrintItemBtn_Click);
			// 
			// VoidItemBtn
			// 
			this.VoidItemBtn.AccessibleDescription = null;
			this.VoidItemBtn.AccessibleName = null;
			resources.ApplyResources(this.VoidItemBtn, "VoidItemBtn");
			this.VoidItemBtn.BackColor = System.Drawing.SystemColors.Control;
			this.VoidItemBtn.BackgroundImage = null;
			this.VoidItemBtn.Font = null;
			this.VoidItemBtn.Name = "VoidItemBtn";
			this.VoidItemBtn.UseVisualStyleBackColor = true;
			this.VoidItemBtn.Click += new System.EventHandler(this.VoidItemBtn_Click);
			// 
			// ItemDownLayoutPanel
			// 
			this.ItemDownLayoutPanel.AccessibleDescription = null;
			this.ItemDownLayoutPanel.AccessibleName = null;
			resources.ApplyResources(this.ItemDownLayoutPanel, "ItemDownLayoutPanel");
			this.ItemDownLayoutPanel.BackgroundImage = null;
			this.ItemDownLayoutPanel.Controls.Add(this.label1, 0, 0);
			this.ItemDownLayoutPanel.Controls.Add(this.ItemDescriptionTb, 0, 1);
			this.ItemDownLayoutPanel.Controls.Add(this.label5, 5, 0);
			this.ItemDownLayoutPanel.Controls.Add(this.label4, 4, 0);
			this.ItemDownLayoutPanel.Controls.Add(this.label3, 3, 0);
			this.ItemDownLayoutPanel.Controls.Add(this.label2, 2, 0);
			this.ItemDownLayoutPanel.Controls.Add(this.ItemVatInfoCb, 5, 1);
			this.ItemDownLayoutPanel.Controls.Add(this.ItemUnitPriceTb, 4, 1);
			this.ItemDownLayoutPanel.Controls.Add(this.ItemUnitNameTb, 3, 1);
			this.ItemDownLayoutPanel.Controls.Add(this.ItemQuantityTb, 2, 1);
			this.ItemDownLayoutPanel.Controls.Add(this.label33, 1, 0);
			this.ItemDownLayoutPanel.Controls.Add(this.ItemPriceTb, 1, 1);
			this.ItemDownLayoutPanel.Font = null;
			this.ItemDownLayoutPanel.Name = "ItemDownLayoutPanel";
			// 
			// label1
			// 
			this.label1.AccessibleDescription = null;
			this.label1.AccessibleName = null;
			resources.ApplyResources(this.label1, "label1");
			this.label1.Font = null;
			this.label1.Name = "label1";
			// 
			// ItemDescriptionTb
			// 
			this.ItemDescriptionTb.AccessibleDescription = null;
			this.ItemDescriptionTb.AccessibleName = null;
			resources.ApplyResources(this.ItemDescriptionTb, "ItemDescriptionTb");
			this.ItemDescriptionTb.BackgroundImage = null;
			this.ItemDescriptionTb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ItemDescriptionTb.Font = null;
			this.ItemDescriptionTb.Name = "ItemDescriptionTb";
			this.ItemDescriptionTb.TextChanged += new System.EventHandler(this.ItemDescriptionTb_TextChanged);
			// 
			// label5
			// 
			this.label5.AccessibleDescription = null;
			this.label5.AccessibleName = null;
			resources.ApplyResources(this.label5, "label5");
			this.label5.Font = null;
			this.label5.Name = "label5";
			// 
			// label4
			// 
			this.label4.AccessibleDescription = null;
			this.label4.AccessibleName = null;
			resources.ApplyResources(this.label4, "label4");
			this.label4.Font = null;
			this.label4.Name = "label4";
			// 
			// label3
			// 
			this.label3.AccessibleDescription = null;
			this.label3.AccessibleName = null;
			resources.ApplyResources(this.label3, "label3");
			this.label3.Font = null;
			this.label3.Name = "label3";
			// 
			// label2
			// 
			this.label2.AccessibleDescription = null;
			this.label2.AccessibleName = null;
			resources.ApplyResources(this.label2, "label2");
			this.label2.Font = null;
			this.label2.Name = "label2";
			// 
			// ItemVatInfoCb
			// 
			this.ItemVatInfoCb.AccessibleDescription = null;
			this.ItemVatInfoCb.AccessibleName = null;
			resources.ApplyResources(this.ItemVatInfoCb, "ItemVatInfoCb");
			this.ItemVatInfoCb.BackgroundImage = null;
			this.ItemVatInfoCb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ItemVatInfoCb.Font = null;
			this.ItemVatInfoCb.FormattingEnabled = true;
			this.ItemVatInfoCb.Name = "ItemVatInfoCb";
			this.ItemVatInfoCb.SelectedIndexChanged += new System.EventHandler(this.VatInfoCb_SelectedIndexChanged);
			// 
			// ItemUnitPriceTb
			// 
			this.ItemUnitPriceTb.AccessibleDescription = null;
			this.ItemUnitPriceTb.AccessibleName = null;
			resources.ApplyResources(this.ItemUnitPriceTb, "ItemUnitPriceTb");
			this.ItemUnitPriceTb.BackgroundImage = null;
			this.ItemUnitPriceTb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ItemUnitPriceTb.Font = null;
			this.ItemUnitPriceTb.Name = "ItemUnitPriceTb";
			this.ItemUnitPriceTb.TextChanged += new System.EventHandler(this.ItemUnitPriceTb_TextChanged);
			// 
			// ItemUnitNameTb
			// 
			this.ItemUnitNameTb.AccessibleDescription = null;
			this.ItemUnitNameTb.AccessibleName = null;
			resources.ApplyResources(this.ItemUnitNameTb, "ItemUnitNameTb");
			this.ItemUnitNameTb.BackgroundImage = null;
			this.ItemUnitNameTb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ItemUnitNameTb.Font = null;
			this.ItemUnitNameTb.Name = "ItemUnitNameTb";
			this.ItemUnitNameTb.TextChanged += new System.EventHandler(this.ItemUnitNameTb_TextChanged);
			// 
			// ItemQuantityTb
			// 
			this.ItemQuantityTb.AccessibleDescription = null;
			this.ItemQuantityTb.AccessibleName = null;
			resources.ApplyResources(this.ItemQuantityTb, "ItemQuantityTb");
			this.ItemQuantityTb.BackgroundImage = null;
			this.ItemQuantityTb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ItemQuantityTb.Font = null;
			this.ItemQuantityTb.Name = "ItemQuantityTb";
			this.ItemQuantityTb.TextChanged += new System.EventHandler(this.ItemQuantityTb_TextChanged);
			// 
			// label33
			// 
			this.label33.AccessibleDescription = null;
			this.label33.AccessibleName = null;
			resources.ApplyResources(this.label33, "label33");
			this.label33.Font = null;
			this.label33.Name = "label33";
			// 
			// ItemPriceTb
			// 
			this.ItemPriceTb.AccessibleDescription = null;
			this.ItemPriceTb.AccessibleName = null;
			resources.ApplyResources(this.ItemPriceTb, "ItemPriceTb");
			this.ItemPriceTb.BackgroundImage = null;
			this.ItemPriceTb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ItemPriceTb.Font = null;
			this.ItemPriceTb.Name = "ItemPriceTb";
			this.ItemPriceTb.TextChanged += new System.EventHandler(this.ItemPriceTb_TextChanged);
			// 
			// SalesAndServiceBaseForm
			// 
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = null;
			this.Controls.Add(this.EndRcptGB);
			this.Controls.Add(this.MessageGB);
			this.Controls.Add(this.TaxIDGB);
			this.Controls.Add(this.NotPaidGB);
			this.Controls.Add(this.VoidRcptGB);
			this.Controls.Add(this.TotalGB);
			this.Controls.Add(this.SubtotalAdjGB);
			this.Controls.Add(this.SubtotalGB);
			this.Controls.Add(this.PackageAdjGB);
			this.Controls.Add(this.ItemAdjGB);
			this.Controls.Add(this.FuelItemGB);
			this.Controls.Add(this.ItemGB);
			this.Controls.Add(this.BeginGB);
			this.DockAreas = WeifenLuo.WinFormsUI.Docking.DockAreas.Document;
			this.HideOnClose = true;
			this.Name = "SalesAndServiceBaseForm";
			this.TabText = "Продажа";
			this.ToolTipText = null;
			this.BeginGB.ResumeLayout(false);
			this.BeginGB.PerformLayout();
			this.EndRcptGB.ResumeLayout(false);
			this.EndRcptGB.PerformLayout();
			this.MessageGB.ResumeLayout(false);
			this.tableLayoutPanel32.ResumeLayout(false);
			this.tableLayoutPanel33.ResumeLayout(false);
			this.tableLayoutPanel33.PerformLayout();
			this.tableLayoutPanel34.ResumeLayout(false);
			this.tableLayoutPanel34.PerformLayout();
			this.TaxIDGB.ResumeLayout(false);
			this.tableLayoutPanel29.ResumeLayout(false);
			this.tableLayoutPanel30.ResumeLayout(false);
			this.tableLayoutPanel30.PerformLayout();
			this.tableLayoutPanel31.ResumeLayout(false);
			this.tableLayoutPanel31.PerformLayout();
			this.NotPaidGB.ResumeLayout(false);
			this.tableLayoutPanel26.ResumeLayout(false);
			this.tableLayoutPanel27.ResumeLayout(false);
			this.tableLayoutPanel27.PerformLayout();
			this.tableLayoutPanel28.ResumeLayout(false);
			this.tableLayoutPanel28.PerformLayout();
			this.VoidRcptGB.ResumeLayout(false);
			this.tableLayoutPanel23.ResumeLayout(false);
			this.tableLayoutPanel24.ResumeLayout(false);
			this.tableLayoutPanel24.PerformLayout();
			this.tableLayoutPanel25.ResumeLayout(false);
			this.tableLayoutPanel25.PerformLayout();
			this.TotalGB.ResumeLayout(false);
			this.tableLayoutPanel20.ResumeLayout(false);
			this.tableLayoutPanel21.ResumeLayout(false);
			this.tableLayoutPanel21.PerformLayout();
			this.tableLayoutPanel22.ResumeLayout(false);
			this.tableLayoutPanel22.PerformLayout();
			this.SubtotalAdjGB.ResumeLayout(false);
			this.tableLayoutPanel17.ResumeLayout(false);
			this.tableLayoutPanel18.ResumeLayout(false);
			this.tableLayoutPanel18.PerformLayout();
			this.tableLayoutPanel19.ResumeLayout(false);
			this.tableLayoutPanel19.PerformLayout();
			this.SubtotalGB.ResumeLayout(false);
			this.tableLayoutPanel14.ResumeLayout(false);
			this.tableLayoutPanel15.ResumeLayout(false);
			this.tableLayoutPanel15.PerformLayout();
			this.tableLayoutPanel16.ResumeLayout(false);
			this.tableLayoutPanel16.PerformLayout();
			this.PackageAdjGB.ResumeLayout(false);
			this.tableLayoutPanel11.ResumeLayout(false);
			this.tableLayoutPanel12.ResumeLayout(false);
			this.tableLayoutPanel12.PerformLayout();
			this.tableLayoutPanel13.ResumeLayout(false);
			this.tableLayoutPanel13.PerformLayout();
			this.ItemAdjGB.ResumeLayout(false);
			this.tableLayoutPanel8.ResumeLayout(false);
			this.tableLayoutPanel9.ResumeLayout(false);
			this.tableLayoutPanel9.PerformLayout();
			this.tableLayoutPanel10.ResumeLayout(false);
			this.tableLayoutPanel10.PerformLayout();
			this.FuelItemGB.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel5.ResumeLayout(false);
			this.tableLayoutPanel5.PerformLayout();
			this.FuelItemDownLayoutPanel1.ResumeLayout(false);
			this.FuelItemDownLayoutPanel1.PerformLayout();
			this.FuelItemDownLayoutPanel2.ResumeLayout(false);
			this.FuelItemDownLayoutPanel2.PerformLayout();
			this.ItemGB.ResumeLayout(false);
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel3.ResumeLayout(false);
			this.tableLayoutPanel3.PerformLayout();
			this.ItemDownLayoutPanel.ResumeLayout(false);
			this.ItemDownLayoutPanel.PerformLayout();
			this.ResumeLayout(false);

		}
        #endregion

        /// <summary>
        /// конструктор по умолчанию
        /// </summary>
        public SalesAndServiceBaseForm() {
            // The parameterless constructor only builds the controls. It copies no box text into
            // the fields, disables no button, and collapses no group.
            InitializeComponent();
        }


        /// <summary>
        /// конструктор, принимающий в качестве параметра объект класса OPOS.CO
        /// </summary>
        /// <param name="pCO">объект класса CO</param>
        public SalesAndServiceBaseForm(OPOS.CO pCO)
            : base(pCO) {
            // Every statement below reads controls that InitializeComponent creates, so it has to
            // run first.
            InitializeComponent();

            // Both precisions stay zero until init() reads them from the device. Until then
            // quantities are sent unscaled.
            QttDecimalPlaces = 0;
            CurDecimalPlaces = 0;

            // The form stays disabled until DeviceEnabled is reported true through PropChanged or
            // init().
            Enabled = false;
            // The amount precision is fixed at 2 and is not read from the device. The decimal
            // overload of Math.Round rounds halves to the even digit, so 1.225 becomes 1.22 and
            // 1.235 becomes 1.24.
            DecimalPlaces = 2;
            
            // InitSize is called on every collapsible box while it is still expanded. CollapseAll
            // runs last in the constructor.
            ItemGB.InitSize();
            FuelItemGB.InitSize();
            ItemAdjGB.InitSize();
            PackageAdjGB.InitSize();
            SubtotalGB.InitSize();
            SubtotalAdjGB.InitSize();
            TotalGB.InitSize();
            VoidRcptGB.InitSize();
            NotPaidGB.InitSize();
            TaxIDGB.InitSize();
            MessageGB.InitSize();

            // Every action button starts disabled. The PrinterState branch of PropChanged, or the
            // table at the end of init(), enables the ones the current state allows.
            BeginReceiptBtn.Enabled = false;
            
            VoidItemBtn.Enabled = false;
            PrintItemBtn.Enabled = false;

            VoidFuelItemBtn.Enabled = false;
            PrintFuelItemBtn.Enabled = false;

            VoidItemAdjBtn.Enabled = false;
            ItemAdjBtn.Enabled = false;
            
            VoidPackageAdjBtn.Enabled = false;
            PackgeAdjBtn.Enabled = false;
            EditVatAdj.Enabled = false;

            SubtotalBtn.Enabled = false;
            VoidSubtotalAdjBtn.Enabled = false;
            SubtotalAdjBtn.Enabled = false;

            TotalBtn.Enabled = false;

            VoidRcptBtn.Enabled = false;
            NotPaidBtn.Enabled = false;
            TaxIDBtn.Enabled = false;
            MessageBtn.Enabled = false;

            // The designer attaches each TextChanged and SelectedIndexChanged handler after
            // ApplyResources has set the initial text. So the fields are copied by hand here,
            // otherwise they would hold nothing until the user edits a box.
            Item_description = ItemDescriptionTb.Text;
            Item_quantity = ItemQuantityTb.Text;
            Item_unitName = ItemUnitNameTb.Text;
            Item_unitPrice = ItemUnitPriceTb.Text;
			// The VAT list is still empty here because only init() fills it, so the stored index
			// is -1 until a claim.
			Item_VatInfoIndex = ItemVatInfoCb.SelectedIndex;
            // LastItemTotal stays zero until the first line is printed, so a percentage item
            // adjustment made before any line changes nothing: zero divided by 100 times any
            // percentage is zero.
            LastItemTotal = 0;

            // Builds the label once from the values copied above, because none of the item
            // handlers has fired yet.
            UpdateItemLabel();

            FuelItem_description = FuelItemDescriptionTb.Text;
            FuelItem_quantity = FuelItemQuantityTb.Text;
            FuelItem_unitName = FuelItemUnitNameTb.Text;
            FuelItem_unitPrice = FuelItemUnitPriceTb.Text;
            // Like the item VAT index, this is -1 until init() fills the fuel VAT list and selects
            // entry 0.
            FuelItem_VatInfoIndex = FuelItemVatInfoCb.SelectedIndex;
            FuelItem_SpecialTaxName = ItemFuelSpecialTaxNameTb.Text;
            FuelItem_SpecialTax = FuelItemSpecialTaxTb.Text;

            // Builds the fuel label from the copied values, since its handlers have not run yet.
            UpdateFuelItemLabel();

            ItemAdj_description = AdjDescriptionTb.Text;
            ItemAdj_amount = AdjAmountTb.Text;
            // The stored type is one less than what AdjustmentType returns. Every use adds the one
            // back, so ItemAdj_AdjType + 1 is always the value sent and shown.
            ItemAdj_AdjType = AdjustmentType(AdjTypeCb) - 1;
            // -1 until init() fills AdjVatInfoCb and selects its first entry.
            ItemAdj_VatInfoIndex = AdjVatInfoCb.SelectedIndex;

            UpdateItemAdjLabel();

            PackageAdj_description = PackageAdjDescriptionTb.Text;
            // Unlike the item and subtotal adjustment types, this keeps the raw SelectedIndex.
            // UpdatePackageAdjLabel adds one to it before casting to ADJUSTMENT_TYPE.
            PackageAdj_Type = PackageAdjTypeCb.SelectedIndex;
            // The VAT adjustment text is kept as typed and is not parsed anywhere in this form.
            PackageAdj_VATAdj = PackageAdjVATAdjTb.Text;

            UpdatePackageAdjLabel();

            // The order matters here. Assigning the Text fires the handler that fills
            // Subtotal_amount, and UpdateSubtotalLabel calls Subtotal_amount.ToString(), so it
            // needs that string set first.
            Subtotal_amount_decimal = 0;
            SubtotalAmountTb.Text = Subtotal_amount_decimal.ToString();

            UpdateSubtotalLabel();

            SubtotalAdj_description = SubtotalAdjDescriptionTb.Text;
            SubtotalAdj_amount = SubtotalAdjAmountTb.Text;
            // Uses the same minus-one convention as ItemAdj_AdjType, so SubtotalAdj_Type + 1 is
            // the value sent and shown.
            SubtotalAdj_Type = AdjustmentType(SubtotalAdjTypeCb) - 1;

            UpdateSubtotalAdjLabel();

            // The total and the payment both start at zero, and their boxes are set before
            // UpdateTotalLabel reads the strings they fill.
            Total_total_decimal = 0;
            TotalTotalTb.Text = Total_total_decimal.ToString();
            TotalPaymentTb.Text = Total_total_decimal.ToString();
            // From here on TotalDescCb_TextChanged keeps this field current, including after
            // init() refills the list.
            Total_description = TotalDescCb.Text;

            UpdateTotalLabel();

            // The remaining sections need no numeric setup: each field takes its box text, and its
            // label is built once.
            Void_description = VoidDescriptionTb.Text;
            
            UpdateVoidLabel();

            NotPaid_description = NotPaidDescriptionTb.Text;
            NotPaid_amount = NotPaidAmountTb.Text;

            UpdateNotPaidLabel();

            TaxID_TaxID = TaxIDTb.Text;

            UpdateTaxIDLabel();

            Message_message = MessageTb.Text;

            UpdateMessageLabel();

            //навигация по событиям объекта CO для обработки события ReInitEvent
            mCO.ReInitEvent += new OPOS.CO.ReInitEventDelegate(mCO_ReInitEvent);

            CollapseAll();
        }

        /// <summary>
        /// функция-обработчик события ReInitEvent класса CO
        /// </summary>
        private void mCO_ReInitEvent() {
            // A re-initialised device object may report other capabilities, so the lists and
            // button states are rebuilt.
            init();
        }

        /// <summary>
        /// метод для "коллапсирования" панелей
        /// </summary>
        public override void CollapseAll() {
            // Only the eleven collapsible groups are collapsed here. BeginGB and EndRcptGB are
            // ordinary group boxes, so the begin and end buttons always stay in view.
            ItemGB.IsCollapsed = true;

            FuelItemGB.IsCollapsed = true;

            ItemAdjGB.IsCollapsed = true;

            PackageAdjGB.IsCollapsed = true;

            SubtotalGB.IsCollapsed = true;
            SubtotalAdjGB.IsCollapsed = true;

            TotalGB.IsCollapsed = true;

            VoidRcptGB.IsCollapsed = true;
            NotPaidGB.IsCollapsed = true;
            TaxIDGB.IsCollapsed = true;
            MessageGB.IsCollapsed = true;
        }

        /// <summary>
        /// свойство задания названия родителя к TreeView, если необходимо, что бы этиформы были на одном уровне с родителем
        /// </summary>
        public override string TreeParent {
            get {
                // Places this page in the tree under the parent node named by IDS_TREE_DOCUMENTS.
                return Strings.IDS_TREE_DOCUMENTS;
            }
        }

        /// <summary>
        /// Device property changes drive the form. A claim rebuilds the lists through init(),
        /// DeviceEnabled switches the whole form on or off, and PrinterState decides which buttons
        /// may be used.
        /// </summary>
        protected override void PropChanged(OPOS.item_container item) {
            // Only Claimed, DeviceEnabled and PrinterState change anything. IsOpen and CheckTotal
            // are matched and ignored, and any other type falls through the switch untouched.
            switch (item.Get_Type()) {
                case OPOS.item_container.ITEM_TYPE.IsOpen:
                    break;
                case OPOS.item_container.ITEM_TYPE.Claimed:
                    // The lists are filled only after a claim, because the capabilities and VAT
                    // names are read from the claimed device.
                    if (item.As_Claimed().value) {
                        init();
                    }
                    else {
                        //если произошел Release
                    }
                    // After a release the lists and the button states are left as they were.
                    break;
                // The whole form follows DeviceEnabled, so no button can be used while the device
                // is disabled, whatever its state.
                case OPOS.item_container.ITEM_TYPE.DeviceEnabled:
                    if (item.As_DeviceEnabled().value) {
                        Enabled = true;
                    }
                    else {
                        Enabled = false;
                    }
                    break;
                // A CheckTotal change reported by the device is not copied into either check box.
                // The form sets CheckTotal itself, from its own boxes, before each subtotal and
                // total.
                case OPOS.item_container.ITEM_TYPE.CheckTotal:
                    break;
                case OPOS.item_container.ITEM_TYPE.PrinterState:
                    // Each printer state enables only the calls valid in it. In MONITOR only
                    // opening a receipt is allowed. FISCAL_RECEIPT allows lines, adjustments,
                    // subtotal, total and void. FISCAL_RECEIPT_TOTAL allows further payment, void
                    // and not-paid. FISCAL_RECEIPT_ENDING allows tax ID, messages and closing. Any
                    // other state disables every button.
                    switch (item.As_PrinterState().value) {
                        case OPOS.FiscalPrinterState_Constant.FPTR_PS_MONITOR:
                            BeginReceiptBtn.Enabled = true;
                            
                            VoidItemBtn.Enabled = false;
                            PrintItemBtn.Enabled = false;
                            
                            VoidFuelItemBtn.Enabled = false;
                            PrintFuelItemBtn.Enabled = false;
                            
                            VoidItemAdjBtn.Enabled = false;
                            ItemAdjBtn.Enabled = false;
                            
                            VoidPackageAdjBtn.Enabled = false;
                            PackgeAdjBtn.Enabled = false;
                            EditVatAdj.Enabled = false;
                            
                            SubtotalBtn.Enabled = false;
                            VoidSubtotalAdjBtn.Enabled = false;
                            SubtotalAdjBtn.Enabled = false;

                            TotalBtn.Enabled = false;

                            VoidRcptBtn.Enabled = false;
                            NotPaidBtn.Enabled = false;
                            TaxIDBtn.Enabled = false;
                            MessageBtn.Enabled = false;

                            EndRcptBtn.Enabled = false;

                            break;
                        case OPOS.FiscalPrinterState_Constant.FPTR_PS_FISCAL_RECEIPT:
                            BeginReceiptBtn.Enabled = false;

                            VoidItemBtn.Enabled = true;
                            PrintItemBtn.Enabled = true;
                            
                            VoidFuelItemBtn.Enabled = true;
                            PrintFuelItemBtn.Enabled = true;
                           
                            VoidItemAdjBtn.Enabled = true;
                            ItemAdjBtn.Enabled = true;

                            VoidPackageAdjBtn.Enabled = true;
                            PackgeAdjBtn.Enabled = true;
                            EditVatAdj.Enabled = true;

                            SubtotalBtn.Enabled = true;
                            SubtotalAdjBtn.Enabled = true;
                            
                            TotalBtn.Enabled = true;

                            VoidRcptBtn.Enabled = true;
                            // Not-paid stays off while lines are still being entered; it becomes
                            // usable only after a total has moved the printer to
                            // FPTR_PS_FISCAL_RECEIPT_TOTAL.
                            NotPaidBtn.Enabled = false;
                            TaxIDBtn.Enabled = false;
                            MessageBtn.Enabled = false;

                            EndRcptBtn.Enabled = false;

                            break;
                        case OPOS.FiscalPrinterState_Constant.FPTR_PS_FISCAL_RECEIPT_TOTAL:
                            BeginReceiptBtn.Enabled = false;
                            
                            VoidItemBtn.Enabled = false;
                            PrintItemBtn.Enabled = false;

                            VoidFuelItemBtn.Enabled = false;
                            PrintFuelItemBtn.Enabled = false;


                            VoidItemAdjBtn.Enabled = false;
                            ItemAdjBtn.Enabled = false;

                            VoidPackageAdjBtn.Enabled = false;
                            PackgeAdjBtn.Enabled = false;
                            EditVatAdj.Enabled = false;

                            SubtotalBtn.Enabled = false;
                            VoidSubtotalAdjBtn.Enabled = false;
                            SubtotalAdjBtn.Enabled = false;

                            TotalBtn.Enabled = true;

                            VoidRcptBtn.Enabled = true;
                            NotPaidBtn.Enabled = true;
                            TaxIDBtn.Enabled = false;
                            MessageBtn.Enabled = false;

                            EndRcptBtn.Enabled = false;
                            
                            break;

                        case OPOS.FiscalPrinterState_Constant.FPTR_PS_FISCAL_RECEIPT_ENDING:
                            BeginReceiptBtn.Enabled = false;

                            VoidItemBtn.Enabled = false;
                            PrintItemBtn.Enabled = false;

                            VoidFuelItemBtn.Enabled = false;
                            PrintFuelItemBtn.Enabled = false;


                            VoidItemAdjBtn.Enabled = false;
                            ItemAdjBtn.Enabled = false;

                            VoidPackageAdjBtn.Enabled = false;
                            PackgeAdjBtn.Enabled = false;
                            EditVatAdj.Enabled = false;

                            SubtotalBtn.Enabled = false;
                            VoidSubtotalAdjBtn.Enabled = false;
                            SubtotalAdjBtn.Enabled = false;

                            TotalBtn.Enabled = false;

                            VoidRcptBtn.Enabled = false;
                            NotPaidBtn.Enabled = false;
                            TaxIDBtn.Enabled = true;
                            MessageBtn.Enabled = true;

                            // Closing the receipt is possible only in the ending state, after
                            // payment has covered the total.
                            EndRcptBtn.Enabled = true;

                            break;
                        default:
                            BeginReceiptBtn.Enabled = false;
                            
                            VoidItemBtn.Enabled = false;
                            PrintItemBtn.Enabled = false;
                            
                            VoidFuelItemBtn.Enabled = false;
                            PrintFuelItemBtn.Enabled = false;
                           
                            VoidItemAdjBtn.Enabled = false;
                            ItemAdjBtn.Enabled = false;

                            VoidPackageAdjBtn.Enabled = false;
                            PackgeAdjBtn.Enabled = false;
                            EditVatAdj.Enabled = false;

                            SubtotalBtn.Enabled = false;
                            VoidSubtotalAdjBtn.Enabled = false;
                            SubtotalAdjBtn.Enabled = false;

                            TotalBtn.Enabled = false;

                            VoidRcptBtn.Enabled = false;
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
        /// метод для заполенния листа
        /// </summary>
        public void init() {
            // All lists are cleared first because init() runs again on every claim and on
            // ReInitEvent. Without this the entries would be added twice.
            AdjTypeCb.Items.Clear();
            PackageAdjTypeCb.Items.Clear();
            SubtotalAdjTypeCb.Items.Clear();
            ItemVatInfoCb.Items.Clear();
            FuelItemVatInfoCb.Items.Clear();
            AdjVatInfoCb.Items.Clear();
            TotalDescCb.Items.Clear();

            if (ItemQuantityTb.Text == "") {
                // Defaults are written only into empty boxes, so values the user typed survive a
                // re-init. With DecimalPlaces 2, 1.2345 becomes "1.23" in the current culture's
                // format.
                ItemQuantityTb.Text = System.Math.Round(1.2345, DecimalPlaces).ToString();
            }

            if (ItemUnitPriceTb.Text == "") {
                // Math.Round(1.23, 2) is 1.23, so with DecimalPlaces fixed at 2 the rounding only
                // matters if that value is changed.
                ItemUnitPriceTb.Text = System.Math.Round(1.23, DecimalPlaces).ToString();
            }

            if (ItemPriceTb.Text == "") {
                // Writing into an empty box fires ItemPriceTb_TextChanged, which copies the text
                // into Item_Price and refreshes the item label.
                ItemPriceTb.Text = System.Math.Round(1.23, DecimalPlaces).ToString();
            }

            if (FuelItemQuantityTb.Text == "") {
                // The quantity default is rounded with DecimalPlaces, not with QttDecimalPlaces,
                // which is assigned only further down. So 1.2345 becomes 1.23 here whatever the
                // device reports.
                FuelItemQuantityTb.Text = System.Math.Round(1.2345, DecimalPlaces).ToString();
            }

            if (FuelItemUnitPriceTb.Text == "") {
                FuelItemUnitPriceTb.Text = System.Math.Round(1.23, DecimalPlaces).ToString();
            }

            if (FuelItemPriceTb.Text == "") {
                FuelItemPriceTb.Text = System.Math.Round(1.23, DecimalPlaces).ToString();
            }

            // The quantity and amount precision come from the device and replace the zeros set in
            // the constructor. Quantity scaling and rounding use QttDecimalPlaces from here on.
            QttDecimalPlaces = mCO.QuantityDecimalPlaces;
            // The amount precision reported by the device is stored here; all the running-total
            // arithmetic in this form rounds with DecimalPlaces.
            CurDecimalPlaces = mCO.AmountDecimalPlaces;

            #region vatTable
            // The VAT lists are filled only when the device reports a VAT table. Otherwise they
            // stay empty and the selected VAT index remains -1.
            if (mCO.CapHasVatTable == true) {
                string[] VatTable;
                // The three VAT lists receive the same entries in the same order, so one index
                // stands for the same rate in the item, fuel and adjustment calls.
                VatTable = mCO.GetVatNames();
                ItemVatInfoCb.Items.Clear();
                AdjVatInfoCb.Items.Clear();
                FuelItemVatInfoCb.Items.Clear();

                ItemVatInfoCb.Items.AddRange(VatTable);
                AdjVatInfoCb.Items.AddRange(VatTable);
                FuelItemVatInfoCb.Items.AddRange(VatTable);

                // Index 0 is selected only when names were returned. Setting it fires the
                // SelectedIndexChanged handlers that store the VAT index for each call.
                if (ItemVatInfoCb.Items.Count != 0) {
                    ItemVatInfoCb.SelectedIndex = 0;
                    FuelItemVatInfoCb.SelectedIndex = 0;
                    AdjVatInfoCb.SelectedIndex = 0;
                }
            }
            #endregion

            #region AmountAdjustment
            if (mCO.CapAmountAdjustment) {
                // The adjustment handlers send the ADJUSTMENT_TYPE that the chosen entry names:
                // amount discount, amount surcharge, percentage discount, percentage surcharge. A
                // surcharge is added only when CapPositiveAdjustment is set.
                AdjTypeCb.Items.Add(OPOS.ADJUSTMENT_TYPE.FPTR_AT_AMOUNT_DISCOUNT.ToString());
                if (mCO.CapPositiveAdjustment)
                    AdjTypeCb.Items.Add(OPOS.ADJUSTMENT_TYPE.FPTR_AT_AMOUNT_SURCHARGE.ToString());
            }
            #endregion

            #region PercentAdjustment
            if (mCO.CapPercentAdjustment) {
                // Percentage entries are added after the amount entries, so their positions shift
                // with the capabilities.
                AdjTypeCb.Items.Add(OPOS.ADJUSTMENT_TYPE.FPTR_AT_PERCENTAGE_DISCOUNT.ToString());
                if (mCO.CapPositiveAdjustment)
                    AdjTypeCb.Items.Add(OPOS.ADJUSTMENT_TYPE.FPTR_AT_PERCENTAGE_SURCHARGE.ToString());
            }
            #endregion

            // The list can hold 1, 2 or 4 entries, because CapPositiveAdjustment adds a surcharge
            // to both kinds. Only the full list of 4 has more than two entries, and then index 2
            // is the percentage discount.
            if (AdjTypeCb.Items.Count != 0) {
                // With more than two entries the third one is preselected, otherwise the first.
                // Setting SelectedIndex fires AdjTypeCb_SelectedIndexChanged, which updates
                // ItemAdj_AdjType.
                AdjTypeCb.SelectedIndex = AdjTypeCb.Items.Count > 2 ? 2 : 0;
            }
            #region PackageAdjustment
            if (mCO.CapPackageAdjustment) {
                PackageAdjTypeCb.Items.Add(OPOS.ADJUSTMENT_TYPE.FPTR_AT_AMOUNT_DISCOUNT.ToString());
                PackageAdjTypeCb.Items.Add(OPOS.ADJUSTMENT_TYPE.FPTR_AT_AMOUNT_SURCHARGE.ToString());
                // Selecting index 0 fires PackageAdjTypeCb_SelectedIndexChanged, so
                // PackageAdj_Type becomes 0 and the package label is rebuilt.
                PackageAdjTypeCb.SelectedIndex = 0;
            }
            #endregion

            #region AmountSubAdjustment
            // This follows the item adjustment list: SubtotalAdj_Type + 1 is the type the chosen
            // entry names.
            if (mCO.CapSubAmountAdjustment) {
                SubtotalAdjTypeCb.Items.Add(OPOS.ADJUSTMENT_TYPE.FPTR_AT_AMOUNT_DISCOUNT.ToString());
                if (mCO.CapPositiveSubtotalAdjustment)
                    SubtotalAdjTypeCb.Items.Add(OPOS.ADJUSTMENT_TYPE.FPTR_AT_AMOUNT_SURCHARGE.ToString());
            }
            #endregion

            #region PercentageSubAdjustment
            if (mCO.CapSubPercentAdjustment) {
                SubtotalAdjTypeCb.Items.Add(OPOS.ADJUSTMENT_TYPE.FPTR_AT_PERCENTAGE_DISCOUNT.ToString());
                if (mCO.CapPositiveSubtotalAdjustment)
                    SubtotalAdjTypeCb.Items.Add(OPOS.ADJUSTMENT_TYPE.FPTR_AT_PERCENTAGE_SURCHARGE.ToString());
            }
            #endregion

            if (SubtotalAdjTypeCb.Items.Count != 0) {
                // Entry 0 is the amount discount when CapSubAmountAdjustment is set, otherwise the
                // percentage discount. Selecting it fires the handler that stores
                // SubtotalAdj_Type.
                SubtotalAdjTypeCb.SelectedIndex = 0;
            }

            // TotalDescCb was cleared above and is refilled here from the device object.
            mCO.FillPredefinedPaymentLines(TotalDescCb);

            // Groups for calls the device does not report as supported are switched off as a
            // whole, overriding the button states set below; the others are switched on again.
            PackageAdjGB.Enabled = mCO.CapPackageAdjustment;

            // MessageGB follows CapAdditionalLines, so on devices without extra lines the message
            // button cannot be used in any state.
            MessageGB.Enabled = mCO.CapAdditionalLines;

            NotPaidGB.Enabled = mCO.CapReceiptNotPaid;

            // The void group follows CapEmptyReceiptIsVoidable, so on devices that report false it
            // is off even when the receipt holds lines.
            VoidRcptGB.Enabled = mCO.CapEmptyReceiptIsVoidable;

            // A disabled group box disables its children, so the fuel buttons stay unusable
            // whatever the printer state sets on them.
            FuelItemGB.Enabled = false;

            VoidSubtotalAdjBtn.Enabled = false;

            // This mirrors the DeviceEnabled branch of PropChanged for the state found at init
            // time.
            if (mCO.DeviceEnabled) {
                Enabled = true;
            }
            else {
                Enabled = false;
            }

            // This is the same button table as in PropChanged, applied to the current state when
            // the lists are rebuilt. Both copies must be changed together.
            switch (mCO.PrinterState) {
                case OPOS.FiscalPrinterState_Constant.FPTR_PS_MONITOR:
                    BeginReceiptBtn.Enabled = true;
                    
                    VoidItemBtn.Enabled = false;
                    PrintItemBtn.Enabled = false;
                    
                    VoidFuelItemBtn.Enabled = false;
                    PrintFuelItemBtn.Enabled = false;

                    VoidItemAdjBtn.Enabled = false;
                    ItemAdjBtn.Enabled = false;

                    VoidPackageAdjBtn.Enabled = false;
                    PackgeAdjBtn.Enabled = false;
                    EditVatAdj.Enabled = false;

                    SubtotalBtn.Enabled = false;
                    VoidSubtotalAdjBtn.Enabled = false;
                    SubtotalAdjBtn.Enabled = false;

                    TotalBtn.Enabled = false;

                    VoidRcptBtn.Enabled = false;
                    NotPaidBtn.Enabled = false;
                    TaxIDBtn.Enabled = false;
                    MessageBtn.Enabled = false;

                    EndRcptBtn.Enabled = false;

                    break;
                // This table runs after the group enables above, and a button set true here is
                // still unusable inside a disabled group such as PackageAdjGB or NotPaidGB.
                case OPOS.FiscalPrinterState_Constant.FPTR_PS_FISCAL_RECEIPT:
                    BeginReceiptBtn.Enabled = false;
                    
                    VoidItemBtn.Enabled = true;
                    PrintItemBtn.Enabled = true;

                    VoidFuelItemBtn.Enabled = true;
                    PrintFuelItemBtn.Enabled = true;

                    VoidItemAdjBtn.Enabled = true;
                    ItemAdjBtn.Enabled = true;

                    VoidPackageAdjBtn.Enabled = true;
                    PackgeAdjBtn.Enabled = true;
                    EditVatAdj.Enabled = true;

                    SubtotalBtn.Enabled = true;
                    SubtotalAdjBtn.Enabled = true;

                    TotalBtn.Enabled = true;

                    VoidRcptBtn.Enabled = true;
                    NotPaidBtn.Enabled = false;
                    TaxIDBtn.Enabled = false;
                    MessageBtn.Enabled = false;

                    EndRcptBtn.Enabled = false;

                    break;
                case OPOS.FiscalPrinterState_Constant.FPTR_PS_FISCAL_RECEIPT_TOTAL:
                    BeginReceiptBtn.Enabled = false;
                    
                    VoidItemBtn.Enabled = false;
                    PrintItemBtn.Enabled = false;

                    VoidFuelItemBtn.Enabled = false;
                    PrintFuelItemBtn.Enabled = false;
                    
                    VoidItemAdjBtn.Enabled = false;
                    ItemAdjBtn.Enabled = false;

                    VoidPackageAdjBtn.Enabled = false;
                    PackgeAdjBtn.Enabled = false;
                    EditVatAdj.Enabled = false;

                    SubtotalBtn.Enabled = false;
                    VoidSubtotalAdjBtn.Enabled = false;
                    SubtotalAdjBtn.Enabled = false;

                    TotalBtn.Enabled = true;

                    VoidRcptBtn.Enabled = true;
                    NotPaidBtn.Enabled = true;
                    TaxIDBtn.Enabled = false;
                    MessageBtn.Enabled = false;

                    EndRcptBtn.Enabled = false;
                   
                    break;

                case OPOS.FiscalPrinterState_Constant.FPTR_PS_FISCAL_RECEIPT_ENDING:
                    BeginReceiptBtn.Enabled = false;
                    
                    VoidItemBtn.Enabled = false;
                    PrintItemBtn.Enabled = false;

                    VoidFuelItemBtn.Enabled = false;
                    PrintFuelItemBtn.Enabled = false;
                    
                    VoidItemAdjBtn.Enabled = false;
                    ItemAdjBtn.Enabled = false;

                    VoidPackageAdjBtn.Enabled = false;
                    PackgeAdjBtn.Enabled = false;
                    EditVatAdj.Enabled = false;

                    SubtotalBtn.Enabled = false;
                    VoidSubtotalAdjBtn.Enabled = false;
                    SubtotalAdjBtn.Enabled = false;

                    TotalBtn.Enabled = false;

                    VoidRcptBtn.Enabled = false;
                    NotPaidBtn.Enabled = false;
                    TaxIDBtn.Enabled = true;
                    MessageBtn.Enabled = true;

                    EndRcptBtn.Enabled = true;

                    break;
                default:
                    BeginReceiptBtn.Enabled = false;
                    
                    VoidItemBtn.Enabled = false;
                    PrintItemBtn.Enabled = false;
                    
                    VoidFuelItemBtn.Enabled = false;
                    PrintFuelItemBtn.Enabled = false;
                    
                    VoidItemAdjBtn.Enabled = false;
                    ItemAdjBtn.Enabled = false;

                    VoidPackageAdjBtn.Enabled = false;
                    PackgeAdjBtn.Enabled = false;
                    EditVatAdj.Enabled = false;

                    SubtotalBtn.Enabled = false;
                    VoidSubtotalAdjBtn.Enabled = false;
                    SubtotalAdjBtn.Enabled = false;

                    TotalBtn.Enabled = false;

                    VoidRcptBtn.Enabled = false;
                    NotPaidBtn.Enabled = false;
                    TaxIDBtn.Enabled = false;
                    MessageBtn.Enabled = false;

                    EndRcptBtn.Enabled = false;

                    break;
            }

        }

        private void BeginReceiptBtn_Click(object sender, System.EventArgs e) {
            // The receipt is opened only if setting the receipt type succeeded. The check box
            // decides the flag passed to BeginFiscalReceipt.
            mCO.SetFiscalReceiptType(4);
            // Button states are not changed here; they follow the PrinterState that the device
            // reports back through PropChanged.
            if (mCO.ResultCode == OPOS.OPOS_Constants.OPOS_SUCCESS) {
                mCO.BeginFiscalReceipt(PrintHeaderCb.Checked);
            }
        }

        /// <summary>
        /// Parses the three numeric strings one after another, each failure showing its own message
        /// box, so a single click can raise up to three boxes. The line is sent only when all three
        /// parse.
        /// </summary>
        private void PrintItemBtn_Click(object sender, System.EventArgs e) {
            decimal item_unitPrice = 0;
            decimal item_quantity = 0;
            decimal item_Price = 0;

            bool isOk = true;

            try {
                // decimal.Parse uses the current culture, the same culture ToString used when the
                // default values were written into the boxes, so the decimal separator matches.
                item_Price = decimal.Parse(Item_Price);
            }
            catch (Exception ex) {
                // The box text is the parser's message, and its title names the field that failed.
                MessageBox.Show(ex.Message, Strings.IDS_ERR_PRICE);
                isOk = false;
            }

            try {
                item_quantity = decimal.Parse(Item_quantity);
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message, Strings.IDS_ERR_QUANTITY);
                isOk = false;
            }

            try {
                item_unitPrice = decimal.Parse(Item_unitPrice);
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message, Strings.IDS_ERR_UNIT_PRICE);
                isOk = false;
            }

            if (isOk) {
                // The quantity is sent as an integer in units of 10^-QttDecimalPlaces. With
                // QttDecimalPlaces 3, 1.2345 is rounded to four places, multiplied by 1000 to give
                // 1234.5, and the int cast cuts that to 1234. Before init() has run,
                // QttDecimalPlaces is 0 and the same input is sent as 1. Math.Pow returns a
                // double, which is converted to decimal before the multiply. The price and unit
                // price are sent as parsed, without rounding.
                mCO.PrintRecItem(
                    Item_description
                    , item_Price
                    , (int)(System.Math.Round(item_quantity, 4, MidpointRounding.AwayFromZero) * (decimal)System.Math.Pow(10, QttDecimalPlaces))
                    , Item_VatInfoIndex
                    , item_unitPrice
                    , Item_unitName);

                // In synchronous mode ResultCode is final when the call returns, so the running
                // total changes only on success. In OPOS asynchronous mode the call returns before
                // the device finishes, so the total is updated straight away without a result
                // check.
                if (!mCO.AsyncMode) {
                    if (mCO.ResultCode == OPOS.OPOS_Constants.OPOS_SUCCESS) {
                        // Zero unit price together with zero quantity marks a price-only line: the
                        // entered price goes into the total as it is. A nonzero unit price makes
                        // the amount quantity times unit price instead, and the price field is
                        // then not added. A zero unit price with a nonzero quantity adds nothing.
                        if (item_unitPrice == 0 && item_quantity == 0) {
                            // With DecimalPlaces 2, a price of 5.555 adds 5.56 and 5.545 adds
                            // 5.54, because the decimal overload of Math.Round rounds halves to
                            // the even digit.
                            Total_total_decimal += System.Math.Round(item_Price, DecimalPlaces);
                            // LastItemTotal is replaced, not added to, so it always refers to the
                            // most recent line.
                            LastItemTotal = System.Math.Round(item_Price, DecimalPlaces);
                        }

                        if (item_unitPrice != 0) {
                            // A quantity of zero with a unit price counts as one unit for the
                            // running total only. The device still receives the zero quantity.
                            if (item_quantity == 0)
                                item_quantity = 1;

                            // Each factor is rounded before the multiply, and the product is
                            // rounded again. For example, quantity 1.2345 with QttDecimalPlaces 3
                            // gives 1.234, because decimal Math.Round rounds halves to even. Unit
                            // price 1.23 with DecimalPlaces 2 stays 1.23. The product 1.51782
                            // becomes 1.52, which is added to the total and kept as LastItemTotal.
                            Total_total_decimal += System.Math.Round(System.Math.Round(item_quantity, QttDecimalPlaces) * System.Math.Round(item_unitPrice, DecimalPlaces), DecimalPlaces);
                            LastItemTotal = System.Math.Round(System.Math.Round(item_quantity, QttDecimalPlaces) * System.Math.Round(item_unitPrice, DecimalPlaces), DecimalPlaces);
                        }

                        // These assignments fire the TextChanged handlers, which refresh the
                        // Total_payment and Total_total strings. TotalBtn_Click parses those
                        // strings, so the suggested payment always equals the running total.
                        TotalPaymentTb.Text = Total_total_decimal.ToString();
                        TotalTotalTb.Text = Total_total_decimal.ToString();
                        UpdateTotalLabel();

                        // The subtotal amount is replaced by the running total after each line, so
                        // an amount typed into the subtotal box is overwritten here.
                        Subtotal_amount_decimal = Total_total_decimal;
                        // Setting the Text fires SubtotalAmountTb_TextChanged. That handler copies
                        // the text into Subtotal_amount and refreshes the subtotal label. The
                        // subtotal box therefore always offers the current running total for the
                        // next printRecSubtotal.
                        SubtotalAmountTb.Text = Subtotal_amount_decimal.ToString();
                        // Only the subtotal adjustment label is refreshed by name; the subtotal
                        // label was already refreshed by the TextChanged handler.
                        UpdateSubtotalAdjLabel();
                    }
                }
                else {
                    // The same arithmetic as the synchronous branch, applied without a result
                    // check. The two copies here and those in VoidItemBtn_Click have to stay in
                    // step.
                    if (item_unitPrice == 0 && item_quantity == 0) {
                        Total_total_decimal += System.Math.Round(item_Price, DecimalPlaces);
                        LastItemTotal = System.Math.Round(item_Price, DecimalPlaces);
                    }

                    if (item_unitPrice != 0) {
                        if (item_quantity == 0)
                            item_quantity = 1;
                        
                        Total_total_decimal += System.Math.Round(System.Math.Round(item_quantity, QttDecimalPlaces) * System.Math.Round(item_unitPrice, DecimalPlaces), DecimalPlaces);
                        LastItemTotal = System.Math.Round(System.Math.Round(item_quantity, QttDecimalPlaces) * System.Math.Round(item_unitPrice, DecimalPlaces), DecimalPlaces);
                    }

                    TotalPaymentTb.Text = Total_total_decimal.ToString();
                    TotalTotalTb.Text = Total_total_decimal.ToString();
                    UpdateTotalLabel();

                    Subtotal_amount_decimal = Total_total_decimal;
                    SubtotalAmountTb.Text = Subtotal_amount_decimal.ToString();
                    UpdateSubtotalAdjLabel();
                }
            }
        }

        /// <summary>
        /// Mirrors PrintItemBtn_Click, but subtracts from the running total. A parse failure blocks
        /// the void in the same way, one message box per field.
        /// </summary>
        private void VoidItemBtn_Click(object sender, System.EventArgs e) {
            decimal item_unitPrice = 0;
            decimal item_quantity = 0;
            decimal item_Price = 0;
            bool isOk = true;
            try {
                item_Price = decimal.Parse(Item_Price);
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message, Strings.IDS_ERR_PRICE);
                isOk = false;
            }

            try {
                item_quantity = decimal.Parse(Item_quantity);
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message, Strings.IDS_ERR_QUANTITY); isOk = false;
            }

            try {
                item_unitPrice = decimal.Parse(Item_unitPrice);
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message, Strings.IDS_ERR_CURRENCY); isOk = false;
            }

            if (isOk) {
                // Here the quantity is scaled and cut to an int without the prior rounding to 4
                // places. For example, 1.2345 with QttDecimalPlaces 3 is sent as 1234.
                mCO.PrintRecItemVoid(
                     Item_description
                    , item_Price
                    , (int)(item_quantity * (decimal)System.Math.Pow(10, QttDecimalPlaces))
                    , Item_VatInfoIndex
                    , item_unitPrice
                    , Item_unitName);
                if (!mCO.AsyncMode) {
                    if (mCO.ResultCode == OPOS.OPOS_Constants.OPOS_SUCCESS) {
                        if (item_unitPrice == 0 && item_quantity == 0) {
                            // The amount removed is computed exactly as PrintItemBtn_Click adds
                            // it, so voiding the same field values cancels the earlier line in the
                            // running total.
                            Total_total_decimal -= System.Math.Round(item_Price, DecimalPlaces);
                            // LastItemTotal takes the voided line's amount as a positive value,
                            // and a following percentage adjustment is based on it.
                            LastItemTotal = System.Math.Round(item_Price, DecimalPlaces);
                        }

                        if (item_unitPrice != 0) {
                            if (item_quantity == 0)
                                item_quantity = 1;

                            // Voiding quantity 1.2345 at unit price 1.23 removes 1.52. That is the
                            // same amount PrintItemBtn_Click added, as long as QttDecimalPlaces
                            // has not changed in between.
                            Total_total_decimal -= System.Math.Round(System.Math.Round(item_quantity, QttDecimalPlaces) * System.Math.Round(item_unitPrice, DecimalPlaces), DecimalPlaces);
                            LastItemTotal = System.Math.Round(System.Math.Round(item_quantity, QttDecimalPlaces) * System.Math.Round(item_unitPrice, DecimalPlaces), DecimalPlaces);
                        }

                        // Payment and total are both reset to the reduced running total, so a
                        // payment typed earlier is replaced.
                        TotalPaymentTb.Text = Total_total_decimal.ToString();
                        TotalTotalTb.Text = Total_total_decimal.ToString();
                        UpdateTotalLabel();
                        
                        Subtotal_amount_decimal = Total_total_decimal;
                        SubtotalAmountTb.Text = Subtotal_amount_decimal.ToString();
                        UpdateSubtotalAdjLabel();
                    }
                }
                else {
                    // The asynchronous path subtracts straight away, in the same two cases as the
                    // synchronous one.
                    if (item_unitPrice == 0 && item_quantity == 0) {
                        Total_total_decimal -= System.Math.Round(item_Price, DecimalPlaces);
                        LastItemTotal = System.Math.Round(item_Price, DecimalPlaces);
                    }

                    if (item_unitPrice != 0) {
                        if (item_quantity == 0)
                            item_quantity = 1;

                        Total_total_decimal -= System.Math.Round(System.Math.Round(item_quantity, QttDecimalPlaces) * System.Math.Round(item_unitPrice, DecimalPlaces), DecimalPlaces);
                        LastItemTotal = System.Math.Round(System.Math.Round(item_quantity, QttDecimalPlaces) * System.Math.Round(item_unitPrice, DecimalPlaces), DecimalPlaces);
                    }

                    TotalPaymentTb.Text = Total_total_decimal.ToString();
                    TotalTotalTb.Text = Total_total_decimal.ToString();
                    UpdateTotalLabel();

                    Subtotal_amount_decimal = Total_total_decimal;
                    SubtotalAmountTb.Text = Subtotal_amount_decimal.ToString();
                    UpdateSubtotalAdjLabel();
                }
            }
        }

        private void UpdateItemLabel() {
            // The label shows the call as it will be made, built from the raw texts. A field that
            // is still null is joined as an empty string.
            ItemLbl.Text = "printRecItem( \""
                + Item_description + "\""
                + " , "
                + Item_Price
                + " , "
                + Item_quantity
                + " , "
                + Item_VatInfoIndex.ToString()
                + " , "
                + Item_unitPrice
                + " , \""
                + Item_unitName
                + "\" )";
        }

        private void ItemDescriptionTb_TextChanged(object sender, System.EventArgs e) {
            // Each handler copies one box into its field and rebuilds the whole label. The buttons
            // read the fields, never the boxes.
            Item_description = ItemDescriptionTb.Text;
            UpdateItemLabel();
        }

        private void ItemQuantityTb_TextChanged(object sender, System.EventArgs e) {
            Item_quantity = ItemQuantityTb.Text;
            UpdateItemLabel();
        }

        private void ItemUnitNameTb_TextChanged(object sender, System.EventArgs e) {
            Item_unitName = ItemUnitNameTb.Text;
            UpdateItemLabel();
        }

        private void ItemUnitPriceTb_TextChanged(object sender, System.EventArgs e) {
            Item_unitPrice = ItemUnitPriceTb.Text;
            UpdateItemLabel();
        }

        private void VatInfoCb_SelectedIndexChanged(object sender, System.EventArgs e) {
            // SelectedIndex is -1 while the list is empty or nothing is chosen, and that -1 is
            // what the item calls would send.
            Item_VatInfoIndex = ItemVatInfoCb.SelectedIndex;
            UpdateItemLabel();
        }

        private void ItemGB_CollapseBoxClickedEvent(object sender) {
            // Only ItemGB is wired to this event. It hides the item input row while the box is
            // collapsed.
            ItemDownLayoutPanel.Visible = !ItemGB.IsCollapsed;
        }

        private void ItemPriceTb_TextChanged(object sender, System.EventArgs e) {
            // Item_Price is the price the price-only case adds to the total, and it is also sent
            // as the price argument.
            Item_Price = ItemPriceTb.Text;
            UpdateItemLabel();
        }

        #region FuelItem
        /// <summary>
        /// Follows PrintItemBtn_Click with a fourth parsed value, the special tax. That tax is
        /// passed to the device but never added to the running total.
        /// </summary>
        private void PrintFuelItemBtn_Click(object sender, System.EventArgs e) {
            decimal item_quantity = 0;
            decimal item_unitPrice = 0;
            decimal item_Price = 0;
            decimal item_FuelSpecialTax = 0;

            bool isOk = true;

            try {
                item_quantity = decimal.Parse(FuelItem_quantity);
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message, Strings.IDS_ERR_QUANTITY);
                isOk = false;
            }

            try {
                item_unitPrice = decimal.Parse(FuelItem_unitPrice);
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message, Strings.IDS_ERR_UNIT_PRICE);
                isOk = false;
            }

            try {
                item_Price = decimal.Parse(FuelItem_Price);
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message, Strings.IDS_ERR_PRICE);
                isOk = false;
            }

            try {
                item_FuelSpecialTax = decimal.Parse(FuelItem_SpecialTax);
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message, Strings.IDS_ERR_SPECIAL_TAX);
                isOk = false;
            }

            if (isOk) {
                // Here the quantity is scaled and cut to an int without the prior four-place
                // rounding: 1.2345 with QttDecimalPlaces 3 is sent as 1234.
                mCO.PrintRecItemFuel(
                  FuelItem_description
                  , item_Price
                  , (int)(item_quantity * (decimal)System.Math.Pow(10, QttDecimalPlaces))
                  , FuelItem_VatInfoIndex
                  , item_unitPrice
                  , FuelItem_unitName
                  , item_FuelSpecialTax
                  , FuelItem_SpecialTaxName
                  );

                if (!mCO.AsyncMode) {

                    if (mCO.ResultCode == OPOS.OPOS_Constants.OPOS_SUCCESS) {
                        // The total changes under the same rules as for an ordinary item: the
                        // price alone when unit price and quantity are zero, otherwise the rounded
                        // product.
                        if (item_unitPrice == 0 && item_quantity == 0) {
                            Total_total_decimal += System.Math.Round(item_Price, DecimalPlaces);
                            LastItemTotal = System.Math.Round(item_Price, DecimalPlaces);
                        }

                        if (item_unitPrice != 0) {
                            if (item_quantity == 0)
                                item_quantity = 1;

                            Total_total_decimal += System.Math.Round(System.Math.Round(item_quantity, QttDecimalPlaces) * System.Math.Round(item_unitPrice, DecimalPlaces), DecimalPlaces);
                            LastItemTotal = System.Math.Round(System.Math.Round(item_quantity, QttDecimalPlaces) * System.Math.Round(item_unitPrice, DecimalPlaces), DecimalPlaces);
                        }

                        TotalPaymentTb.Text = Total_total_decimal.ToString();
                        TotalTotalTb.Text = Total_total_decimal.ToString();
                        UpdateTotalLabel();
                        
                        Subtotal_amount_decimal = Total_total_decimal;
                        SubtotalAmountTb.Text = Subtotal_amount_decimal.ToString();
                        UpdateSubtotalAdjLabel();
                    }
                }
                else {

                    // The asynchronous path updates the total at once, with the same cases as
                    // above.
                    if (item_unitPrice == 0 && item_quantity == 0) {
                        Total_total_decimal += System.Math.Round(item_Price, DecimalPlaces);
                        LastItemTotal = System.Math.Round(item_Price, DecimalPlaces);
                    }

                    if (item_unitPrice != 0) {
                        if (item_quantity == 0)
                            item_quantity = 1;

                        Total_total_decimal += System.Math.Round(System.Math.Round(item_quantity, QttDecimalPlaces) * System.Math.Round(item_unitPrice, DecimalPlaces), DecimalPlaces);
                        LastItemTotal = System.Math.Round(System.Math.Round(item_quantity, QttDecimalPlaces) * System.Math.Round(item_unitPrice, DecimalPlaces), DecimalPlaces);
                    }

                    TotalPaymentTb.Text = Total_total_decimal.ToString();
                    TotalTotalTb.Text = Total_total_decimal.ToString();
                    UpdateTotalLabel();
                    
                    Subtotal_amount_decimal = Total_total_decimal;
                    SubtotalAmountTb.Text = Subtotal_amount_decimal.ToString();
                    UpdateSubtotalAdjLabel();
                }
            }
        }

        /// <summary>
        /// Only the price and the special tax are parsed, because the void call takes no quantity,
        /// unit price or unit name.
        /// </summary>
        private void VoidFuelItemBtn_Click(object sender, System.EventArgs e) {
            decimal item_Price = 0;
            decimal item_FuelSpecialTax = 0;

            bool isOk = true;

            try {
                item_Price = decimal.Parse(FuelItem_Price);
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message, Strings.IDS_ERR_PRICE);
                isOk = false;
            }

            try {
                item_FuelSpecialTax = decimal.Parse(FuelItem_SpecialTax);
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message, Strings.IDS_ERR_SPECIAL_TAX);
                isOk = false;
            }

            if (isOk) {
                // The special tax is sent with the void but, as with the print call, does not
                // enter the running total.
                mCO.PrintRecItemFuelVoid(
                  FuelItem_description
                  , item_Price
                  , FuelItem_VatInfoIndex
                  , item_FuelSpecialTax
                  );

                if (!mCO.AsyncMode) {

                    if (mCO.ResultCode == OPOS.OPOS_Constants.OPOS_SUCCESS) {
                        // A voided fuel line is taken off the total by its price field only, since
                        // no quantity or unit price is sent for it.
                        Total_total_decimal -= System.Math.Round(item_Price, DecimalPlaces);

                        TotalPaymentTb.Text = Total_total_decimal.ToString();
                        TotalTotalTb.Text = Total_total_decimal.ToString();
                        UpdateTotalLabel();

                        Subtotal_amount_decimal = Total_total_decimal;
                        SubtotalAmountTb.Text = Subtotal_amount_decimal.ToString();
                        UpdateSubtotalAdjLabel();
                    }
                }
                else {
                    // Without a result check the price is taken off straight away, exactly as in
                    // the synchronous branch.
                    Total_total_decimal -= System.Math.Round(item_Price, DecimalPlaces);

                    TotalPaymentTb.Text = Total_total_decimal.ToString();
                    TotalTotalTb.Text = Total_total_decimal.ToString();
                    UpdateTotalLabel();

                    Subtotal_amount_decimal = Total_total_decimal;
                    SubtotalAmountTb.Text = Subtotal_amount_decimal.ToString();
                    UpdateSubtotalAdjLabel();
                }
            }
        }

        private void UpdateFuelItemLabel() {
            // The pieces appear in the same order as the arguments of PrintRecItemFuel.
            FuelItemLbl.Text = "printRecItemFuel( \""
                + FuelItem_description + "\""
                + " , "
                + FuelItem_Price
                + " , "
                + FuelItem_quantity
                + " , "
                + FuelItem_VatInfoIndex.ToString()
                + " , "
                + FuelItem_unitPrice
                + " , \""
                + FuelItem_unitName
                + " , \""
                + FuelItem_SpecialTax
                + " , \""
                + FuelItem_SpecialTaxName
                + "\" )";
        }

        private void FuelItemDescriptionTb_TextChanged(object sender, System.EventArgs e) {
            // Like the item handlers, each fuel handler stores one field and rebuilds the fuel
            // label.
            FuelItem_description = FuelItemDescriptionTb.Text;
            UpdateFuelItemLabel();
        }

        private void FuelItemQuantityTb_TextChanged(object sender, System.EventArgs e) {
            FuelItem_quantity = FuelItemQuantityTb.Text;
            UpdateFuelItemLabel();
        }

        private void FuelItemUnitNameTb_TextChanged(object sender, System.EventArgs e) {
            FuelItem_unitName = FuelItemUnitNameTb.Text;
            UpdateFuelItemLabel();
        }

        private void FuelItemUnitPriceTb_TextChanged(object sender, System.EventArgs e) {
            FuelItem_unitPrice = FuelItemUnitPriceTb.Text;
            UpdateFuelItemLabel();
        }

        private void FuelItemVatInfoCb_SelectedIndexChanged(object sender, System.EventArgs e) {
            FuelItem_VatInfoIndex = FuelItemVatInfoCb.SelectedIndex;
            UpdateFuelItemLabel();
        }

        private void ItemFuelSpecialTaxNameTb_TextChanged(object sender, System.EventArgs e) {
            FuelItem_SpecialTaxName = ItemFuelSpecialTaxNameTb.Text;
            UpdateFuelItemLabel();
        }

        private void FuelItemSpecialTaxTb_TextChanged(object sender, System.EventArgs e) {
            FuelItem_SpecialTax = FuelItemSpecialTaxTb.Text;
            UpdateFuelItemLabel();
        }

        private void FuelItemPriceTb_TextChanged(object sender, System.EventArgs e) {
            // FuelItem_Price is what a price-only fuel line adds and what a fuel void subtracts.
            FuelItem_Price = FuelItemPriceTb.Text;
            UpdateFuelItemLabel();
        }
        #endregion

        #region ItemAdj

        /// <summary>
        /// The amount is parsed once and then applied according to the adjustment type: amount
        /// types change only the receipt total, while percentage types are based on LastItemTotal.
        /// </summary>
        private void ItemAdjBtn_Click(object sender, System.EventArgs e) {
            decimal itemAdj_amount = 0;
            decimal adjustment = 0;
            bool isOk = true;

            // Only the three exceptions decimal.Parse can throw are caught. ArgumentNullException
            // covers a field that was never filled because its text box never changed.
            try {
                itemAdj_amount = decimal.Parse(ItemAdj_amount);
            }
            catch (FormatException ex) {
                MessageBox.Show(ex.Message, Strings.IDS_ERR_AMOUNT);
                isOk = false;
            }
            catch (ArgumentNullException ex) {
                MessageBox.Show(ex.Message, Strings.IDS_ERR_AMOUNT);
                isOk = false;
            }
            catch (OverflowException ex) {
                MessageBox.Show(ex.Message, Strings.IDS_ERR_AMOUNT);
                isOk = false;
            }

            if (isOk) {
                // ItemAdj_AdjType + 1 is the ADJUSTMENT_TYPE that the chosen entry names. An
                // empty list sends 0.
                mCO.PrintRecItemAdjustment(ItemAdj_AdjType + 1, ItemAdj_description, itemAdj_amount, ItemAdj_VatInfoIndex);
                if (!mCO.AsyncMode) {
                    if (mCO.ResultCode == OPOS.OPOS_Constants.OPOS_SUCCESS) {
                        // A value that matches no case, such as 0 when the list was empty, leaves
                        // both totals unchanged, but the boxes and labels are still rewritten.
                        switch (ItemAdj_AdjType + 1) {
                            case (int)OPOS.ADJUSTMENT_TYPE.FPTR_AT_AMOUNT_DISCOUNT:
                                // Amount adjustments change only the receipt total. LastItemTotal
                                // keeps the line amount, so a later percentage adjustment is still
                                // based on the unadjusted line.
                                Total_total_decimal -= System.Math.Round(System.Math.Round(itemAdj_amount, DecimalPlaces), DecimalPlaces);
                                break;
                            case (int)OPOS.ADJUSTMENT_TYPE.FPTR_AT_AMOUNT_SURCHARGE:
                                // The surcharge adds the amount rounded to DecimalPlaces. The
                                // outer Round repeats the inner one and does not change the value.
                                Total_total_decimal += System.Math.Round(System.Math.Round(itemAdj_amount, DecimalPlaces), DecimalPlaces);
                                break;
                            case (int)OPOS.ADJUSTMENT_TYPE.FPTR_AT_PERCENTAGE_DISCOUNT:
                                // The percentage applies to LastItemTotal only, not to the whole
                                // receipt. For example, 10% of 1.52 is 0.152, which rounds to
                                // 0.15. LastItemTotal becomes 1.37 and the total drops by 0.15. A
                                // second percentage adjustment is based on the already reduced
                                // 1.37.
                                adjustment = System.Math.Round((LastItemTotal / 100) * (System.Math.Round(itemAdj_amount, 4)), DecimalPlaces);
                                // Reducing LastItemTotal makes repeated percentage adjustments
                                // compound, because each one is based on the reduced line amount.
                                LastItemTotal -= adjustment;
                                Total_total_decimal -= adjustment;
                                break;
                            case (int)OPOS.ADJUSTMENT_TYPE.FPTR_AT_PERCENTAGE_SURCHARGE:
                                // The percentage is rounded to four places first. A 10% surcharge
                                // on 1.52 gives 0.152, which rounds to 0.15, so LastItemTotal
                                // becomes 1.67.
                                adjustment = System.Math.Round((LastItemTotal / 100) * (System.Math.Round(itemAdj_amount, 4)), DecimalPlaces);
                                LastItemTotal += adjustment;
                                Total_total_decimal += adjustment;
                                break;
                        }
                        TotalPaymentTb.Text = Total_total_decimal.ToString();
                        TotalTotalTb.Text = Total_total_decimal.ToString();
                        UpdateTotalLabel();
                        
                        Subtotal_amount_decimal = Total_total_decimal;
                        SubtotalAmountTb.Text = Subtotal_amount_decimal.ToString();
                        UpdateSubtotalAdjLabel();
                    }
                }
                else {
                    // The asynchronous branch applies the same four cases without waiting for a
                    // result.
                    switch (ItemAdj_AdjType + 1) {
                        case (int)OPOS.ADJUSTMENT_TYPE.FPTR_AT_AMOUNT_DISCOUNT:
                            Total_total_decimal -= System.Math.Round(System.Math.Round(itemAdj_amount, DecimalPlaces), DecimalPlaces);
                            break;
                        case (int)OPOS.ADJUSTMENT_TYPE.FPTR_AT_AMOUNT_SURCHARGE:
                            Total_total_decimal += System.Math.Round(System.Math.Round(itemAdj_amount, DecimalPlaces), DecimalPlaces);
                            break;
                        case (int)OPOS.ADJUSTMENT_TYPE.FPTR_AT_PERCENTAGE_DISCOUNT:
                            adjustment = System.Math.Round((LastItemTotal / 100) * (System.Math.Round(itemAdj_amount, 4)), DecimalPlaces);
                            LastItemTotal -= adjustment;
                            Total_total_decimal -= adjustment;
                            break;
                        case (int)OPOS.ADJUSTMENT_TYPE.FPTR_AT_PERCENTAGE_SURCHARGE:
                            adjustment = System.Math.Round((LastItemTotal / 100) * (System.Math.Round(itemAdj_amount, 4)), DecimalPlaces);
                            LastItemTotal += adjustment;
                            Total_total_decimal += adjustment;
                            break;
                    }
                    TotalPaymentTb.Text = Total_total_decimal.ToString();
                    TotalTotalTb.Text = Total_total_decimal.ToString();
                    UpdateTotalLabel();

                    Subtotal_amount_decimal = Total_total_decimal;
                    SubtotalAmountTb.Text = Subtotal_amount_decimal.ToString();
                    UpdateSubtotalAdjLabel();
                }
            }
        }

        /// <summary>
        /// Reverses what ItemAdjBtn_Click did for the same field values, assuming LastItemTotal
        /// still holds the amount that adjustment left.
        /// </summary>
        private void VoidItemAdjBtn_Click(object sender, System.EventArgs e) {
            decimal itemAdj_amount = 0;
            decimal adjustment = 0;

            bool isOk = true;

            try {
                itemAdj_amount = decimal.Parse(ItemAdj_amount);
            }
            catch (FormatException ex) {
                MessageBox.Show(ex.Message, Strings.IDS_ERR_AMOUNT);
                isOk = false;
            }
            catch (ArgumentNullException ex) {
                MessageBox.Show(ex.Message, Strings.IDS_ERR_AMOUNT);
                isOk = false;
            }
            catch (OverflowException ex) {
                MessageBox.Show(ex.Message, Strings.IDS_ERR_AMOUNT);
                isOk = false;
            }

            if (isOk) {
                mCO.PrintRecItemAdjustmentVoid(ItemAdj_AdjType + 1, ItemAdj_description, itemAdj_amount, ItemAdj_VatInfoIndex);
                if (!mCO.AsyncMode) {
                    if (mCO.ResultCode == OPOS.OPOS_Constants.OPOS_SUCCESS) {
                        switch (ItemAdj_AdjType + 1) {
                            case (int)OPOS.ADJUSTMENT_TYPE.FPTR_AT_AMOUNT_DISCOUNT:
                                // Voiding a discount gives the amount back to the total; voiding a
                                // surcharge takes it away.
                                Total_total_decimal += System.Math.Round(System.Math.Round(itemAdj_amount, DecimalPlaces), DecimalPlaces);
                                break;
                            case (int)OPOS.ADJUSTMENT_TYPE.FPTR_AT_AMOUNT_SURCHARGE:
                                Total_total_decimal -= System.Math.Round(System.Math.Round(itemAdj_amount, DecimalPlaces), DecimalPlaces);
                                break;
                            case (int)OPOS.ADJUSTMENT_TYPE.FPTR_AT_PERCENTAGE_DISCOUNT:
                                // This undoes a percentage discount by working back from the
                                // reduced line amount. For example, a 10% discount left 1.37. Then
                                // 1.37 * 100 / 90 = 1.5222, minus 1.37 gives 0.1522, which rounds
                                // to 0.15 and restores 1.52. A value of 100 left nothing to work
                                // back from, so nothing is restored.
                                adjustment = itemAdj_amount == 100 ? 0 : LastItemTotal * 100 / (100 - itemAdj_amount) - LastItemTotal;
                                LastItemTotal += System.Math.Round(adjustment, DecimalPlaces);
                                Total_total_decimal += System.Math.Round(adjustment, DecimalPlaces);
                                break;
                            case (int)OPOS.ADJUSTMENT_TYPE.FPTR_AT_PERCENTAGE_SURCHARGE:
                                // This works back from the raised line amount. After a 10%
                                // surcharge left 1.67, 1.67 * 100 / 110 = 1.51818 rounds to 1.52,
                                // so the adjustment is 0.15 and LastItemTotal returns to 1.52.
                                adjustment = LastItemTotal - System.Math.Round(LastItemTotal * 100 / (100 + System.Math.Round(itemAdj_amount, 4)), DecimalPlaces);
                                // The adjustment is already a difference of two two-place values,
                                // so rounding it again leaves it unchanged.
                                LastItemTotal -= System.Math.Round(adjustment, DecimalPlaces);
                                Total_total_decimal -= System.Math.Round(adjustment, DecimalPlaces);
                                break;
                        }
                        TotalPaymentTb.Text = Total_total_decimal.ToString();
                        TotalTotalTb.Text = Total_total_decimal.ToString();
                        UpdateTotalLabel();

                        Subtotal_amount_decimal = Total_total_decimal;
                        SubtotalAmountTb.Text = Subtotal_amount_decimal.ToString();
                        UpdateSubtotalAdjLabel();
                    }
                }
                else {
                    switch (ItemAdj_AdjType + 1) {
                        case (int)OPOS.ADJUSTMENT_TYPE.FPTR_AT_AMOUNT_DISCOUNT:
                            Total_total_decimal += System.Math.Round(System.Math.Round(itemAdj_amount, DecimalPlaces), DecimalPlaces);
                            break;
                        case (int)OPOS.ADJUSTMENT_TYPE.FPTR_AT_AMOUNT_SURCHARGE:
                            Total_total_decimal -= System.Math.Round(System.Math.Round(itemAdj_amount, DecimalPlaces), DecimalPlaces);
                            break;
                        case (int)OPOS.ADJUSTMENT_TYPE.FPTR_AT_PERCENTAGE_DISCOUNT:
                            // The asynchronous copy of the percentage discount void uses the same
                            // guard against 100 percent.
                            adjustment = itemAdj_amount == 100 ? 0 : LastItemTotal * 100 / (100 - itemAdj_amount) - LastItemTotal;
                            LastItemTotal += System.Math.Round(adjustment, DecimalPlaces);
                            Total_total_decimal += System.Math.Round(adjustment, DecimalPlaces);
                            break;
                        case (int)OPOS.ADJUSTMENT_TYPE.FPTR_AT_PERCENTAGE_SURCHARGE:
                            adjustment = LastItemTotal - System.Math.Round(LastItemTotal * 100 / (100 + System.Math.Round(itemAdj_amount, 4)), DecimalPlaces);
                            LastItemTotal -= System.Math.Round(adjustment, DecimalPlaces);
                            Total_total_decimal -= System.Math.Round(adjustment, DecimalPlaces);
                            break;
                    }
                    TotalPaymentTb.Text = Total_total_decimal.ToString();
                    TotalTotalTb.Text = Total_total_decimal.ToString();
                    UpdateTotalLabel();

                    Subtotal_amount_decimal = Total_total_decimal;
                    SubtotalAmountTb.Text = Subtotal_amount_decimal.ToString();
                    UpdateSubtotalAdjLabel();
                }
            }
        }

        private void UpdateItemAdjLabel() {
            // The type index is shifted by one, the same as in the call. With nothing selected,
            // the cast gives 0 and the enum prints as a number.
            ItemAdjLbl.Text = "printRecItemAdjustment( " + ((OPOS.ADJUSTMENT_TYPE)(ItemAdj_AdjType + 1)).ToString() + " , \"" + ItemAdj_description + "\" , " + (ItemAdj_amount.ToString()) + " , " + ItemAdj_VatInfoIndex.ToString() + " )";
        }

        private void AdjDescriptionTb_TextChanged(object sender, System.EventArgs e) {
            // The adjustment handlers, like the others, keep the fields current for both
            // adjustment buttons.
            ItemAdj_description = AdjDescriptionTb.Text;
            UpdateItemAdjLabel();
        }

        private void AdjAmountTb_TextChanged(object sender, System.EventArgs e) {
            ItemAdj_amount = AdjAmountTb.Text;
            UpdateItemAdjLabel();
        }

        private void AdjTypeCb_SelectedIndexChanged(object sender, System.EventArgs e) {
            // AdjustmentType is given the combo box itself, and the result is stored minus one to
            // match the + 1 in every use.
            ItemAdj_AdjType = AdjustmentType(AdjTypeCb) - 1;
            UpdateItemAdjLabel();
        }

        private void AdjVatInfoCb_SelectedIndexChanged(object sender, System.EventArgs e) {
            ItemAdj_VatInfoIndex = AdjVatInfoCb.SelectedIndex;
            UpdateItemAdjLabel();
        }
        #endregion

        #region PackageAdj
        private void UpdatePackageAdjLabel() {
            // The type shown is the selected index plus one, cast to ADJUSTMENT_TYPE, and the VAT
            // text is shown in quotes exactly as typed.
            PackageAdjLbl.Text = "printRecPackageAdjustment( " + ((OPOS.ADJUSTMENT_TYPE)(PackageAdj_Type + 1)).ToString() + " , \"" + PackageAdj_description + "\" , \"" + PackageAdj_VATAdj.ToString() + "\" )";
        }

        private void PackageAdjDescriptionTb_TextChanged(object sender, System.EventArgs e) {
            PackageAdj_description = PackageAdjDescriptionTb.Text;
            UpdatePackageAdjLabel();
        }

        private void PackageAdjTypeCb_SelectedIndexChanged(object sender, System.EventArgs e) {
            // The raw index is kept, so it is -1 while the list is empty, and the label then shows
            // the enum cast of 0.
            PackageAdj_Type = PackageAdjTypeCb.SelectedIndex;
            UpdatePackageAdjLabel();
        }

        private void PackageAdjVATAdjTb_TextChanged(object sender, System.EventArgs e) {
            PackageAdj_VATAdj = PackageAdjVATAdjTb.Text;
            UpdatePackageAdjLabel();
        }

        private void PackgeAdjBtn_Click(object sender, System.EventArgs e) {

        }

        private void VoidPackageAdjBtn_Click(object sender, System.EventArgs e) {

        }

        private void EditVatAdj_Click(object sender, System.EventArgs e) {
        }
        #endregion

        #region Subtotal
        /// <summary>
        /// Parses the subtotal box, sets CheckTotal from its check box, and sends the amount. It
        /// leaves the running total unchanged.
        /// </summary>
        private void SubtotalBtn_Click(object sender, System.EventArgs e) {
            decimal subtotalAmount = 0;
            bool isOk = true;

            try {
                // Subtotal_amount normally holds the running total written by the line and
                // adjustment handlers, but a typed value is used as it stands.
                subtotalAmount = decimal.Parse(Subtotal_amount);
            }
            catch (FormatException ex) {
                MessageBox.Show(ex.Message, Strings.IDS_ERR_AMOUNT);
                isOk = false;
            }
            catch (ArgumentNullException ex) {
                MessageBox.Show(ex.Message, Strings.IDS_ERR_AMOUNT);
                isOk = false;
            }
            catch (OverflowException ex) {
                MessageBox.Show(ex.Message, Strings.IDS_ERR_AMOUNT);
                isOk = false;
            }

            if (isOk) {
                // CheckTotal is set before every subtotal. In OPOS it makes the device compare the
                // given amount with its own total.
                mCO.SetCheckTotal(SubtotalCheckTotalCb.Checked);
                // Printing a subtotal stores the amount but leaves the running total unchanged.
                // Subtotal adjustments below change Total_total_decimal.
                Subtotal_amount_decimal = subtotalAmount;
                // The subtotal is sent whether or not SetCheckTotal succeeded, and no result code
                // is read after it.
                mCO.PrintRecSubtotal(subtotalAmount);
            }
        }

        private void UpdateSubtotalLabel() {
            // The amount is shown as text without parsing, so an invalid entry appears in the
            // label until the button is pressed.
            SubtotalLbl.Text = "printRecSubtotal( " + Subtotal_amount.ToString() + " )";
        }

        private void SubtotalAmountTb_TextChanged(object sender, System.EventArgs e) {
            // This handler also fires when the line and adjustment handlers write the running
            // total into the box, which keeps the label in step with the total.
            Subtotal_amount = SubtotalAmountTb.Text;
            UpdateSubtotalLabel();
        }
        #endregion

        #region SubtotalAdj
        /// <summary>
        /// Applies a subtotal adjustment to the whole running total. Unlike the item adjustment, it
        /// does not touch LastItemTotal and sends no VAT index.
        /// </summary>
        private void SubtotalAdjBtn_Click(object sender, System.EventArgs e) {
            decimal subtotalAdjAmount = 0;

            bool isOk = true;
            try {
                subtotalAdjAmount = decimal.Parse(SubtotalAdj_amount);
            }
            catch (FormatException ex) {
                MessageBox.Show(ex.Message, Strings.IDS_ERR_QUANTITY);
                isOk = false;
            }
            catch (ArgumentNullException ex) {
                MessageBox.Show(ex.Message, Strings.IDS_ERR_QUANTITY);
                isOk = false;
            }
            catch (OverflowException ex) {
                MessageBox.Show(ex.Message, Strings.IDS_ERR_QUANTITY);
                isOk = false;
            }
            if (isOk) {
                // SubtotalAdj_Type + 1 is the ADJUSTMENT_TYPE that the chosen entry names; an
                // empty list sends 0, which matches no case below.
                mCO.PrintRecSubtotalAdjustment(SubtotalAdj_Type + 1, SubtotalAdj_description, subtotalAdjAmount);
                if (!mCO.AsyncMode) {
                    if (mCO.ResultCode == OPOS.OPOS_Constants.OPOS_SUCCESS) {
                        switch (SubtotalAdj_Type + 1) {
                            case (int)OPOS.ADJUSTMENT_TYPE.FPTR_AT_AMOUNT_DISCOUNT:
                                // An amount discount takes off the amount rounded to
                                // DecimalPlaces, so 1.005 becomes 1.00 under half-to-even
                                // rounding.
                                Total_total_decimal -= System.Math.Round(System.Math.Round(subtotalAdjAmount, DecimalPlaces), DecimalPlaces);
                                break;
                            case (int)OPOS.ADJUSTMENT_TYPE.FPTR_AT_AMOUNT_SURCHARGE:
                                Total_total_decimal += System.Math.Round(System.Math.Round(subtotalAdjAmount, DecimalPlaces), DecimalPlaces);
                                break;
                            case (int)OPOS.ADJUSTMENT_TYPE.FPTR_AT_PERCENTAGE_DISCOUNT:
                                // The percentage is taken from the running total of the whole
                                // receipt at this moment. For example, 5% of 10.00 is 0.50,
                                // leaving 9.50.
                                decimal discount = System.Math.Round(Total_total_decimal / 100 * (System.Math.Round(subtotalAdjAmount, 4)), DecimalPlaces);
                                Total_total_decimal -= discount;
                                break;
                            case (int)OPOS.ADJUSTMENT_TYPE.FPTR_AT_PERCENTAGE_SURCHARGE:
                                // The percentage is rounded to four places first. A 5% surcharge
                                // on 10.00 adds 0.50, giving 10.50.
                                decimal surcharge = System.Math.Round(Total_total_decimal / 100 * (System.Math.Round(subtotalAdjAmount, 4)), DecimalPlaces);
                                Total_total_decimal += surcharge;
                                break;
                        }
                        // The payment, total and subtotal boxes all follow the adjusted total, so
                        // the next subtotal or total call offers the amount after the adjustment.
                        TotalPaymentTb.Text = Total_total_decimal.ToString();
                        TotalTotalTb.Text = Total_total_decimal.ToString();
                        UpdateTotalLabel();

                        Subtotal_amount_decimal = Total_total_decimal;
                        SubtotalAmountTb.Text = Subtotal_amount_decimal.ToString();
                        UpdateSubtotalAdjLabel();
                    }
                }
                else {
                    // The asynchronous copy updates the total at once with the same four cases.
                    switch (SubtotalAdj_Type + 1) {
                        case (int)OPOS.ADJUSTMENT_TYPE.FPTR_AT_AMOUNT_DISCOUNT:
                            Total_total_decimal -= System.Math.Round(System.Math.Round(subtotalAdjAmount, DecimalPlaces), DecimalPlaces);
                            break;
                        case (int)OPOS.ADJUSTMENT_TYPE.FPTR_AT_AMOUNT_SURCHARGE:
                            Total_total_decimal += System.Math.Round(System.Math.Round(subtotalAdjAmount, DecimalPlaces), DecimalPlaces);
                            break;
                        case (int)OPOS.ADJUSTMENT_TYPE.FPTR_AT_PERCENTAGE_DISCOUNT:
                            decimal discount = System.Math.Round(Total_total_decimal / 100 * (System.Math.Round(subtotalAdjAmount, 4)), DecimalPlaces);
                            Total_total_decimal -= discount;
                            break;
                        case (int)OPOS.ADJUSTMENT_TYPE.FPTR_AT_PERCENTAGE_SURCHARGE:
                            decimal surcharge = System.Math.Round(Total_total_decimal / 100 * (System.Math.Round(subtotalAdjAmount, 4)), DecimalPlaces);
                            Total_total_decimal += surcharge;
                            break;
                    }
                    TotalPaymentTb.Text = Total_total_decimal.ToString();
                    TotalTotalTb.Text = Total_total_decimal.ToString();
                    UpdateTotalLabel();

                    Subtotal_amount_decimal = Total_total_decimal;
                    SubtotalAmountTb.Text = Subtotal_amount_decimal.ToString();
                    UpdateSubtotalAdjLabel();
                }
            }
        }

        /// <summary>
        /// Reverses SubtotalAdjBtn_Click for the same type and amount, working from the current
        /// running total.
        /// </summary>
        private void VoidSubtotalAdjBtn_Click(object sender, System.EventArgs e) {
            decimal subtotalAdjAmount = 0;
            bool isOk = true;

            try {
                subtotalAdjAmount = decimal.Parse(SubtotalAdj_amount);
            }
            catch (FormatException ex) {
                MessageBox.Show(ex.Message, Strings.IDS_ERR_QUANTITY);
                isOk = false;
            }
            catch (ArgumentNullException ex) {
                MessageBox.Show(ex.Message, Strings.IDS_ERR_QUANTITY);
                isOk = false;
            }
            catch (OverflowException ex) {
                MessageBox.Show(ex.Message, Strings.IDS_ERR_QUANTITY);
                isOk = false;
            }

            if (isOk) {
                // A percentage works back from the adjusted total to the one before it: 9.50 after
                // a 5% discount gives back 0.50. 100 percent left nothing to work back from.
                mCO.PrintRecSubtotalAdjustVoid(SubtotalAdj_Type + 1, subtotalAdjAmount);
                if (!mCO.AsyncMode) {
                    if (mCO.ResultCode == OPOS.OPOS_Constants.OPOS_SUCCESS) {
                        switch (SubtotalAdj_Type + 1) {
                            case (int)OPOS.ADJUSTMENT_TYPE.FPTR_AT_AMOUNT_DISCOUNT:
                                Total_total_decimal += System.Math.Round(System.Math.Round(subtotalAdjAmount, DecimalPlaces), DecimalPlaces);
                                break;
                            case (int)OPOS.ADJUSTMENT_TYPE.FPTR_AT_AMOUNT_SURCHARGE:
                                Total_total_decimal -= System.Math.Round(System.Math.Round(subtotalAdjAmount, DecimalPlaces), DecimalPlaces);
                                break;
                            case (int)OPOS.ADJUSTMENT_TYPE.FPTR_AT_PERCENTAGE_DISCOUNT:
                                decimal discount = subtotalAdjAmount == 100 ? 0 : System.Math.Round(Total_total_decimal * 100 / (100 - subtotalAdjAmount) - Total_total_decimal, DecimalPlaces);
                                Total_total_decimal += discount;
                                break;
                            case (int)OPOS.ADJUSTMENT_TYPE.FPTR_AT_PERCENTAGE_SURCHARGE:
                                // A surcharge void works back from the raised total: 10.50 * 100 /
                                // 105 = 10.00, so 0.50 is removed.
                                decimal surcharge = Total_total_decimal - System.Math.Round(Total_total_decimal * 100 / (100 + System.Math.Round(subtotalAdjAmount, 4)), DecimalPlaces);
                                Total_total_decimal -= surcharge;
                                break;
                        }
                        TotalPaymentTb.Text = Total_total_decimal.ToString();
                        TotalTotalTb.Text = Total_total_decimal.ToString();
                        UpdateTotalLabel();
                        // As after every other change, the subtotal box is set to the running
                        // total.
                        Subtotal_amount_decimal = Total_total_decimal;
                        SubtotalAmountTb.Text = Subtotal_amount_decimal.ToString();
                        UpdateSubtotalAdjLabel();
                    }
                }
                else {
                    // The asynchronous copy of the void arithmetic, applied without a result
                    // check.
                    switch (SubtotalAdj_Type + 1) {
                        case (int)OPOS.ADJUSTMENT_TYPE.FPTR_AT_AMOUNT_DISCOUNT:
                            Total_total_decimal += System.Math.Round(System.Math.Round(subtotalAdjAmount, DecimalPlaces), DecimalPlaces);
                            break;
                        case (int)OPOS.ADJUSTMENT_TYPE.FPTR_AT_AMOUNT_SURCHARGE:
                            Total_total_decimal -= System.Math.Round(System.Math.Round(subtotalAdjAmount, DecimalPlaces), DecimalPlaces);
                            break;
                        case (int)OPOS.ADJUSTMENT_TYPE.FPTR_AT_PERCENTAGE_DISCOUNT:
                            decimal discount = subtotalAdjAmount == 100 ? 0 : System.Math.Round(Total_total_decimal * 100 / (100 - subtotalAdjAmount) - Total_total_decimal, DecimalPlaces);
                            Total_total_decimal += discount;
                            break;
                        case (int)OPOS.ADJUSTMENT_TYPE.FPTR_AT_PERCENTAGE_SURCHARGE:
                            decimal surcharge = Total_total_decimal - System.Math.Round(Total_total_decimal * 100 / (100 + System.Math.Round(subtotalAdjAmount, 4)), DecimalPlaces);
                            Total_total_decimal -= surcharge;
                            break;
                    }
                    TotalPaymentTb.Text = Total_total_decimal.ToString();
                    TotalTotalTb.Text = Total_total_decimal.ToString();
                    UpdateTotalLabel();

                    Subtotal_amount_decimal = Total_total_decimal;
                    SubtotalAmountTb.Text = Subtotal_amount_decimal.ToString();
                    UpdateSubtotalAdjLabel();
                }
            }
        }

        private void UpdateSubtotalAdjLabel() {
            // The type is shifted by one for display, the same as in the call.
            SubtotalAdjLbl.Text = "printRecSubtotalAdjustment( " + ((OPOS.ADJUSTMENT_TYPE)(SubtotalAdj_Type + 1)).ToString() + " , \"" + SubtotalAdj_description + "\" , " + SubtotalAdj_amount + " )";
        }

        private void SubtotalAdjDescriptionTb_TextChanged(object sender, System.EventArgs e) {
            SubtotalAdj_description = SubtotalAdjDescriptionTb.Text;
            UpdateSubtotalAdjLabel();
        }

        private void SubtotalAdjAmountTb_TextChanged(object sender, System.EventArgs e) {
            SubtotalAdj_amount = SubtotalAdjAmountTb.Text;
            // The amount is stored as text; it is parsed only when one of the two subtotal
            // adjustment buttons is pressed.
            UpdateSubtotalAdjLabel();
        }

        private void SubtotalAdjTypeCb_SelectedIndexChanged(object sender, System.EventArgs e) {
            // This is the same conversion as in the constructor, so the stored value stays one
            // less than the type sent.
            SubtotalAdj_Type = AdjustmentType(SubtotalAdjTypeCb) - 1;
            UpdateSubtotalAdjLabel();
        }
        #endregion
        #region Total
        private void TotalBtn_Click(object sender, System.EventArgs e) {
            // These locals have the same names as the string fields. The fields are reached
            // through "this.", which carries the text to parse, while the locals hold the parsed
            // values.
            decimal Total_payment = 0;
            bool isOk = true;
            decimal Total_total = 0;

            try {
                // this.Total_total normally holds the running total written into TotalTotalTb, or
                // whatever the user typed there.
                Total_total = decimal.Parse(this.Total_total);
            }
            catch (FormatException ex) {
                MessageBox.Show(ex.Message, Strings.IDS_ERR_TOTAL);
                isOk = false;
            }
            catch (ArgumentNullException ex) {
                MessageBox.Show(ex.Message, Strings.IDS_ERR_TOTAL);
                isOk = false;
            }
            catch (OverflowException ex) {
                MessageBox.Show(ex.Message, Strings.IDS_ERR_TOTAL);
                isOk = false;
            }

            try {
                // The payment is parsed separately, so a bad total and a bad payment each raise
                // their own message.
                Total_payment = decimal.Parse(this.Total_payment);
            }
            catch (FormatException ex) {
                MessageBox.Show(ex.Message, Strings.IDS_ERR_PAYMENT);
                isOk = false;
            }
            catch (ArgumentNullException ex) {
                MessageBox.Show(ex.Message, Strings.IDS_ERR_PAYMENT);
                isOk = false;
            }
            catch (OverflowException ex) {
                MessageBox.Show(ex.Message, Strings.IDS_ERR_PAYMENT);
                isOk = false;
            }

            if (isOk) {
                // CheckTotal is set before every total, like the subtotal, because the check box
                // may have changed since.
                mCO.SetCheckTotal(TotalCheckTotalCb.Checked);
                // The payment text is read straight from the combo box, so a typed description is
                // sent even if it is not among the predefined lines.
                mCO.PrintRecTotal(Total_total, Total_payment, TotalDescCb.Text);
            }
        }

        private void UpdateTotalLabel() {
            // Joins the two texts and the description as they stand; a field that is still null is
            // shown as empty.
            TotalLbl.Text = "printRecTotal( " + Total_total + " , " + Total_payment + " , \"" + Total_description + "\" )";
        }

        private void TotalDescCb_TextChanged(object sender, System.EventArgs e) {
            // The description follows every edit of the combo text, including the selection of a
            // predefined line.
            Total_description = TotalDescCb.Text;
            UpdateTotalLabel();
        }

        private void TotalPayment_TextChanged(object sender, System.EventArgs e) {
            // Each handler stores its box text, which TotalBtn_Click later parses.
            Total_payment = TotalPaymentTb.Text;
            UpdateTotalLabel();
        }

        private void TotalTotal_TextChanged(object sender, System.EventArgs e) {
            Total_total = TotalTotalTb.Text;
            UpdateTotalLabel();
        }
        #endregion

        #region VoidRcpt
        /// <summary>
        /// The running total is not cleared here. EndRcptBtn_Click is the only handler that sets it
        /// back to zero.
        /// </summary>
        private void VoidRcptBtn_Click(object sender, System.EventArgs e) {
            mCO.PrintRecVoid(Void_description);
        }

        private void UpdateVoidLabel() {
            // The label rebuilds whenever the void description changes.
            VoidLbl.Text = "printRecVoid( \"" + Void_description + "\" )";
        }

        private void VoidDescriptionTb_TextChanged(object sender, System.EventArgs e) {
            Void_description = VoidDescriptionTb.Text;
            UpdateVoidLabel();
        }
        #endregion

        #region NotPaid
        /// <summary>
        /// The not-paid amount is sent to the device but does not change Total_total_decimal.
        /// </summary>
        private void NotPaidBtn_Click(object sender, System.EventArgs e) {
            decimal notPaid_amount = 0;
            bool isOk = true;

            try {
                notPaid_amount = decimal.Parse(NotPaid_amount);
            }
            catch (FormatException ex) {
                MessageBox.Show(ex.Message, Strings.IDS_ERR_AMOUNT);
                isOk = false;
            }
            catch (ArgumentNullException ex) {
                MessageBox.Show(ex.Message, Strings.IDS_ERR_AMOUNT);
                isOk = false;
            }
            catch (OverflowException ex) {
                MessageBox.Show(ex.Message, Strings.IDS_ERR_AMOUNT);
                isOk = false;
            }

            if (isOk) {
                // The amount is sent as parsed, with no rounding to DecimalPlaces.
                mCO.PrintRecNotPaid(NotPaid_description, notPaid_amount);
            }
        }

        private void UpdateNotPaidLabel() {
            NotPaidLbl.Text = "printRecNotPaid( \"" + NotPaid_description
                + "\" , "
                + NotPaid_amount
                + " )";
        }

        private void NotPaidDescriptionTb_TextChanged(object sender, System.EventArgs e) {
            NotPaid_description = NotPaidDescriptionTb.Text;
            UpdateNotPaidLabel();
        }

        private void NotPaidAmountTb_TextChanged(object sender, System.EventArgs e) {
            NotPaid_amount = NotPaidAmountTb.Text;
            UpdateNotPaidLabel();
        }
        #endregion

        #region TaxID
        private void TaxIDBtn_Click(object sender, System.EventArgs e) {
            // The tax ID text is sent as typed, with no format check.
            mCO.PrintRecTaxID(TaxID_TaxID);
        }

        private void UpdateTaxIDLabel() {
            // The tax ID label rebuilds on every edit of TaxIDTb.
            TaxIDLbl.Text = "printRecTaxID( \"" + TaxID_TaxID + "\" )";
        }

        private void TaxIDTb_TextChanged(object sender, System.EventArgs e) {
            TaxID_TaxID = TaxIDTb.Text;
            UpdateTaxIDLabel();
        }

        #endregion
        #region Message
        private void MessageBtn_Click(object sender, System.EventArgs e) {
            // The message text is sent exactly as it stands in MessageTb.
            mCO.PrintRecMessage(Message_message);
        }

        private void UpdateMessageLabel() {
            // The message label rebuilds on every edit of MessageTb.
            MessageLbl.Text = "printRecMessage( \"" + Message_message + "\" )";
        }

        private void MessageTb_TextChanged(object sender, System.EventArgs e) {
            Message_message = MessageTb.Text;
            UpdateMessageLabel();
        }
        #endregion

        private void EndRcptBtn_Click(object sender, System.EventArgs e) {
            mCO.EndFiscalReceipt(EndRcptPrintHeaderCb.Checked);

            // The running values are cleared whatever the result of EndFiscalReceipt, so the next
            // receipt starts from zero.
            LastItemTotal = 0;
            // The subtotal goes back to zero along with the line total, so the subtotal box starts
            // the next receipt at 0.
            Subtotal_amount_decimal = 0;
            // Assigning the Text fires the handler that refreshes Subtotal_amount before
            // UpdateSubtotalLabel reads it.
            SubtotalAmountTb.Text = Subtotal_amount_decimal.ToString();
            
            UpdateSubtotalLabel();
            
            // The payment and total boxes are both set to "0", which fires their handlers so that
            // Total_payment and Total_total are current before the label is rebuilt.
            Total_total_decimal = 0;
            TotalPaymentTb.Text = Total_total_decimal.ToString();
            TotalTotalTb.Text = Total_total_decimal.ToString();
            
            UpdateTotalLabel();
        }       
    }
}
