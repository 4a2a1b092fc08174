/*
 * Drives one fiscal receipt on a device object through a docked form: begin, cash lines, void,
 * total, not-paid line, tax ID, message and end. Each operation has a button that calls the device
 * and a label that previews the call, rebuilt from its input boxes' TextChanged events and once in
 * init. Which buttons work follows the device's printer state; init sets them on claim or re-init
 * and PropChanged updates them on each state change, while the form as a whole follows
 * DeviceEnabled. A decimal running sum grows from begin through successful cash lines and is
 * copied into both total boxes, so the total call by default settles exactly the amount paid out.
 */
using System;
using System.Windows.Forms;

namespace ValvoVel.Forms.FunctionForms
{
	public class CashOutForm : BaseForm
	{
		private Indigo.CollapsibleGroupBox TotalGB;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel20;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel21;
		private System.Windows.Forms.Button TotalBtn;
		/// <summary>
		/// Its Checked value goes to SetCheckTotal right before each PrintRecTotal, so it is read
		/// at click time.
		/// </summary>
		private System.Windows.Forms.CheckBox TotalCheckTotalCb;
		private System.Windows.Forms.Label TotalLbl;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel22;
		private System.Windows.Forms.TextBox TotalPaymentTb;
		private System.Windows.Forms.TextBox TotalTotalTb;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Label label24;
		/// <summary>
		/// Filled by FillPredefinedPaymentLines in init; its Text, whether picked or typed, becomes
		/// the description of the total call.
		/// </summary>
		private System.Windows.Forms.ComboBox TotalDescCb;
		private Indigo.CollapsibleGroupBox VoidGB;
		private System.Windows.Forms.TableLayoutPanel myTableLayout1;
		private System.Windows.Forms.TableLayoutPanel myTableLayout2;
		private System.Windows.Forms.Button VoidRcptBtn;
		private System.Windows.Forms.Label VoidLbl;
		private System.Windows.Forms.TableLayoutPanel myTableLayout3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox VoidDescTB;
		private Indigo.CollapsibleGroupBox CashOutGB;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel23;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel24;
		private System.Windows.Forms.Button CashOutBtn;
		/// <summary>
		/// Holds the printRecCash preview built by UpdateCashOutLabel.
		/// </summary>
		private System.Windows.Forms.Label CashInLbl;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel25;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.TextBox CashOutTb;
		private System.Windows.Forms.GroupBox BeginRcptGB;
		private System.Windows.Forms.Button BeginReceiptBtn;
		/// <summary>
		/// Starts checked in the designer; its value goes to BeginFiscalReceipt.
		/// </summary>
		private System.Windows.Forms.CheckBox PrintHeaderCb;
		private Indigo.CollapsibleGroupBox MessageGB;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel32;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel33;
		private System.Windows.Forms.Button MessageBtn;
		private System.Windows.Forms.Label MessageLbl;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel34;
		private System.Windows.Forms.Label Lbl;
		private System.Windows.Forms.TextBox MessageTb;
		private Indigo.CollapsibleGroupBox TaxIDGB;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel29;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel30;
		private System.Windows.Forms.Button TaxIDBtn;
		private System.Windows.Forms.Label TaxIDLbl;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel31;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.TextBox TaxIDTb;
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
		private System.Windows.Forms.GroupBox EndRcptGB;
		private System.Windows.Forms.Button EndRcptBtn;
		/// <summary>
		/// Starts unchecked, unlike PrintHeaderCb; its value goes to EndFiscalReceipt.
		/// </summary>
		private System.Windows.Forms.CheckBox EndRcptPrintHeaderCb;

		/// <summary>
		/// Disposes the designer container only on an explicit Dispose, then always hands on to the
		/// base class.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CashOutForm));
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
			this.VoidGB = new Indigo.CollapsibleGroupBox();
			this.myTableLayout1 = new System.Windows.Forms.TableLayoutPanel();
			this.myTableLayout2 = new System.Windows.Forms.TableLayoutPanel();
			this.VoidRcptBtn = new System.Windows.Forms.Button();
			this.VoidLbl = new System.Windows.Forms.Label();
			this.myTableLayout3 = new System.Windows.Forms.TableLayoutPanel();
			this.label2 = new System.Windows.Forms.Label();
			this.VoidDescTB = new System.Windows.Forms.TextBox();
			this.CashOutGB = new Indigo.CollapsibleGroupBox();
			this.tableLayoutPanel23 = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel24 = new System.Windows.Forms.TableLayoutPanel();
			this.CashOutBtn = new System.Windows.Forms.Button();
			this.CashInLbl = new System.Windows.Forms.Label();
			this.tableLayoutPanel25 = new System.Windows.Forms.TableLayoutPanel();
			this.label27 = new System.Windows.Forms.Label();
			this.CashOutTb = new System.Windows.Forms.TextBox();
			this.BeginRcptGB = new System.Windows.Forms.GroupBox();
			this.BeginReceiptBtn = new System.Windows.Forms.Button();
			this.PrintHeaderCb = new System.Windows.Forms.CheckBox();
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
			this.EndRcptGB = new System.Windows.Forms.GroupBox();
			this.EndRcptBtn = new System.Windows.Forms.Button();
			this.EndRcptPrintHeaderCb = new System.Windows.Forms.CheckBox();
			this.TotalGB.SuspendLayout();
			this.tableLayoutPanel20.SuspendLayout();
			this.tableLayoutPanel21.SuspendLayout();
			this.tableLayoutPanel22.SuspendLayout();
			this.VoidGB.SuspendLayout();
			this.myTableLayout1.SuspendLayout();
			this.myTableLayout2.SuspendLayout();
			this.myTableLayout3.SuspendLayout();
			this.CashOutGB.SuspendLayout();
			this.tableLayoutPanel23.SuspendLayout();
			this.tableLayoutPanel24.SuspendLayout();
			this.tableLayoutPanel25.SuspendLayout();
			this.BeginRcptGB.SuspendLayout();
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
			this.EndRcptGB.SuspendLayout();
			this.SuspendLayout();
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
			this.TotalPaymentTb.TextChanged += new System.EventHandler(this.TotalPaymentTb_TextChanged);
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
			this.TotalTotalTb.TextChanged += new System.EventHandler(this.TotalTotalTb_TextChanged);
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
			// VoidGB
			// 
			this.VoidGB.AccessibleDescription = null;
			this.VoidGB.AccessibleName = null;
			resources.ApplyResources(this.VoidGB, "VoidGB");
			this.VoidGB.BackgroundImage = null;
			this.VoidGB.Controls.Add(this.myTableLayout1);
			this.VoidGB.Font = null;
			this.VoidGB.MinimumSize = new System.Drawing.Size(0, 50);
			this.VoidGB.Name = "VoidGB";
			this.VoidGB.TabStop = false;
			// 
			// myTableLayout1
			// 
			this.myTableLayout1.AccessibleDescription = null;
			this.myTableLayout1.AccessibleName = null;
			resources.ApplyResources(this.myTableLayout1, "myTableLayout1");
			this.myTableLayout1.BackgroundImage = null;
			this.myTableLayout1.Controls.Add(this.myTableLayout2, 0, 0);
			this.myTableLayout1.Controls.Add(this.myTableLayout3, 0, 1);
			this.myTableLayout1.Font = null;
			this.myTableLayout1.Name = "myTableLayout1";
			// 
			// myTableLayout2
			// 
			this.myTableLayout2.AccessibleDescription = null;
			this.myTableLayout2.AccessibleName = null;
			resources.ApplyResources(this.myTableLayout2, "myTableLayout2");
			this.myTableLayout2.BackgroundImage = null;
			this.myTableLayout2.Controls.Add(this.VoidRcptBtn, 1, 0);
			this.myTableLayout2.Controls.Add(this.VoidLbl, 0, 0);
			this.myTableLayout2.Font = null;
			this.myTableLayout2.Name = "myTableLayout2";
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
			// myTableLayout3
			// 
			this.myTableLayout3.AccessibleDescription = null;
			this.myTableLayout3.AccessibleName = null;
			resources.ApplyResources(this.myTableLayout3, "myTableLayout3");
			this.myTableLayout3.BackgroundImage = null;
			this.myTableLayout3.Controls.Add(this.label2, 0, 0);
			this.myTableLayout3.Controls.Add(this.VoidDescTB, 0, 1);
			this.myTableLayout3.Font = null;
			this.myTableLayout3.Name = "myTableLayout3";
			// 
			// label2
			// 
			this.label2.AccessibleDescription = null;
			this.label2.AccessibleName = null;
			resources.ApplyResources(this.label2, "label2");
			this.label2.Font = null;
			this.label2.Name = "label2";
			// 
			// VoidDescTB
			// 
			this.VoidDescTB.AccessibleDescription = null;
			this.VoidDescTB.AccessibleName = null;
			resources.ApplyResources(this.VoidDescTB, "VoidDescTB");
			this.VoidDescTB.BackgroundImage = null;
			this.VoidDescTB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.VoidDescTB.Font = null;
			this.VoidDescTB.Name = "VoidDescTB";
			this.VoidDescTB.TextChanged += new System.EventHandler(this.VoidDescTB_TextChanged);
			// 
			// CashOutGB
			// 
			this.CashOutGB.AccessibleDescription = null;
			this.CashOutGB.AccessibleName = null;
			resources.ApplyResources(this.CashOutGB, "CashOutGB");
			this.CashOutGB.BackgroundImage = null;
			this.CashOutGB.Controls.Add(this.tableLayoutPanel23);
			this.CashOutGB.Font = null;
			this.CashOutGB.MinimumSize = new System.Drawing.Size(0, 50);
			this.CashOutGB.Name = "CashOutGB";
			this.CashOutGB.TabStop = false;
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
			this.tableLayoutPanel24.Controls.Add(this.CashOutBtn, 1, 0);
			this.tableLayoutPanel24.Controls.Add(this.CashInLbl, 0, 0);
			this.tableLayoutPanel24.Font = null;
			this.tableLayoutPanel24.Name = "tableLayoutPanel24";
			// 
			// CashOutBtn
			// 
			this.CashOutBtn.AccessibleDescription = null;
			this.CashOutBtn.AccessibleName = null;
			resources.ApplyResources(this.CashOutBtn, "CashOutBtn");
			this.CashOutBtn.BackColor = System.Drawing.SystemColors.Control;
			this.CashOutBtn.BackgroundImage = null;
			this.CashOutBtn.Font = null;
			this.CashOutBtn.Name = "CashOutBtn";
			this.CashOutBtn.UseVisualStyleBackColor = true;
			this.CashOutBtn.Click += new System.EventHandler(this.CashOutBtn_Click);
			// 
			// CashInLbl
			// 
			this.CashInLbl.AccessibleDescription = null;
			this.CashInLbl.AccessibleName = null;
			resources.ApplyResources(this.CashInLbl, "CashInLbl");
			this.CashInLbl.Font = null;
			this.CashInLbl.Name = "CashInLbl";
			// 
			// tableLayoutPanel25
			// 
			this.tableLayoutPanel25.AccessibleDescription = null;
			this.tableLayoutPanel25.AccessibleName = null;
			resources.ApplyResources(this.tableLayoutPanel25, "tableLayoutPanel25");
			this.tableLayoutPanel25.BackgroundImage = null;
			this.tableLayoutPanel25.Controls.Add(this.label27, 0, 0);
			this.tableLayoutPanel25.Controls.Add(this.CashOutTb, 0, 1);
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
			// CashOutTb
			// 
			this.CashOutTb.AccessibleDescription = null;
			this.CashOutTb.AccessibleName = null;
			resources.ApplyResources(this.CashOutTb, "CashOutTb");
			this.CashOutTb.BackgroundImage = null;
			this.CashOutTb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CashOutTb.Font = null;
			this.CashOutTb.Name = "CashOutTb";
			this.CashOutTb.TextChanged += new System.EventHandler(this.CashOutTb_TextChanged);
			// 
			// BeginRcptGB
			// 
			this.BeginRcptGB.AccessibleDescription = null;
			this.BeginRcptGB.AccessibleName = null;
			resources.ApplyResources(this.BeginRcptGB, "BeginRcptGB");
			this.BeginRcptGB.BackgroundImage = null;
			this.BeginRcptGB.Controls.Add(this.BeginReceiptBtn);
			this.BeginRcptGB.Controls.Add(this.PrintHeaderCb);
			this.BeginRcptGB.Font = null;
			this.BeginRcptGB.Name = "BeginRcptGB";
			this.BeginRcptGB.TabStop = false;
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
			// CashOutForm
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
			this.Controls.Add(this.TotalGB);
			this.Controls.Add(this.VoidGB);
			this.Controls.Add(this.CashOutGB);
			this.Controls.Add(this.BeginRcptGB);
			this.DockAreas = WeifenLuo.WinFormsUI.Docking.DockAreas.Document;
			this.HideOnClose = true;
			this.Name = "CashOutForm";
			this.TabText = "Выплата";
			this.ToolTipText = null;
			this.TotalGB.ResumeLayout(false);
			this.tableLayoutPanel20.ResumeLayout(false);
			this.tableLayoutPanel21.ResumeLayout(false);
			this.tableLayoutPanel21.PerformLayout();
			this.tableLayoutPanel22.ResumeLayout(false);
			this.tableLayoutPanel22.PerformLayout();
			this.VoidGB.ResumeLayout(false);
			this.myTableLayout1.ResumeLayout(false);
			this.myTableLayout2.ResumeLayout(false);
			this.myTableLayout2.PerformLayout();
			this.myTableLayout3.ResumeLayout(false);
			this.myTableLayout3.PerformLayout();
			this.CashOutGB.ResumeLayout(false);
			this.tableLayoutPanel23.ResumeLayout(false);
			this.tableLayoutPanel24.ResumeLayout(false);
			this.tableLayoutPanel24.PerformLayout();
			this.tableLayoutPanel25.ResumeLayout(false);
			this.tableLayoutPanel25.PerformLayout();
			this.BeginRcptGB.ResumeLayout(false);
			this.BeginRcptGB.PerformLayout();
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
			this.EndRcptGB.ResumeLayout(false);
			this.EndRcptGB.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// InitializeComponent never assigns this, so it stays null and Dispose skips it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Running sum of the cash-out amounts on the current receipt. BeginReceiptBtn_Click resets
		/// it, CashOutBtn_Click adds to it, and TotalBtn_Click hides it behind a local of the same
		/// name.
		/// </summary>
		decimal total;

		/// <summary>     
		/// Конструктор без объекта OleClient, использовать ТОЛЬКО для    
		/// вывода на экран статического содержимого!   
		/// </summary>     
		public CashOutForm()
		{
			InitializeComponent();
			// Without a device object nothing is subscribed, so the form stays disabled for good.
			this.Enabled = false;
		}

		/// <param name="pCO">объект, с которым работает класс</param>
		public CashOutForm(OPOS.CO pCO) : base(pCO)
		{
			// Controls must exist before InitSize, the event subscription and CollapseAll below
			// touch them.
			InitializeComponent();

			// Disable all controls until event <Claim> occurs
			this.Enabled = false;

			// Called before CollapseAll, so InitSize sees each group expanded.
			CashOutGB.InitSize();
			VoidGB.InitSize();
			TotalGB.InitSize();
			NotPaidGB.InitSize();
			TaxIDGB.InitSize();
			MessageGB.InitSize();

			// A re-init from the device object rebuilds the combo box, preview labels and button
			// states.
			mCO.ReInitEvent += new OPOS.CO.ReInitEventDelegate(mCO_ReInitEvent);
			
			// init is not called here, so previews and buttons keep their designer state until a
			// claim or re-init.
			CollapseAll();
		}
		
		/// <summary>
		/// Runs the same refresh as a successful claim, rebuilding the combo box, previews and
		/// button states.
		/// </summary>
		private void mCO_ReInitEvent()
		{
			init();
		}
		
		/// <summary>
		/// Shared by claim and re-init. It resets the total boxes to "0" but leaves the running sum
		/// alone.
		/// </summary>
		private void init()
		{
			// Initialize all combo-boxes
			mCO.FillPredefinedPaymentLines(TotalDescCb);

			// Initialize all values
			TotalTotalTb.Text = "0";
			// The boxes go back to "0" even in the middle of a receipt; because the running sum
			// field is kept, the next cash line writes the accumulated sum back into them.
			TotalPaymentTb.Text = "0";

			// Each preview label is refreshed here, because a box whose text did not change raises
			// no TextChanged.
			UpdateTotalLabel();
			UpdateMessageLabel();
			UpdateNotPaidLabel(); 
			UpdateTaxIDLabel(); 
			UpdateCashOutLabel();
			UpdateVoidLabel();

			// The whole form follows DeviceEnabled. The per-button states below still apply once
			// it is enabled.
			if( mCO.DeviceEnabled )
				this.Enabled = true;
			else
				this.Enabled = false;

			// Maps PrinterState to buttons. 1 allows only begin. 2 allows cash-out, void and
			// total. 3 allows void, total and not-paid. 4 allows tax ID, message and end. Any
			// other value disables all of them. This table is repeated in PropChanged and both
			// copies must stay alike.
			switch( mCO.PrinterState )
			{
				case OPOS.CO.FPTR_PS_MONITOR:
					BeginReceiptBtn.Enabled = true;
					CashOutBtn.Enabled = false;
					VoidRcptBtn.Enabled = false;
					TotalBtn.Enabled = false;
					NotPaidBtn.Enabled = false;
					TaxIDBtn.Enabled = false;
					MessageBtn.Enabled = false;
					EndRcptBtn.Enabled = false;
				break;

				case OPOS.CO.FPTR_PS_FISCAL_RECEIPT:
					BeginReceiptBtn.Enabled = false;
					CashOutBtn.Enabled = true;
					VoidRcptBtn.Enabled = true;
					TotalBtn.Enabled = true;
					NotPaidBtn.Enabled = false;
					TaxIDBtn.Enabled = false;
					MessageBtn.Enabled = false;
					EndRcptBtn.Enabled = false;
				break;

				case OPOS.CO.FPTR_PS_FISCAL_RECEIPT_TOTAL:
					BeginReceiptBtn.Enabled = false;
					CashOutBtn.Enabled = false;
					VoidRcptBtn.Enabled = true;
					TotalBtn.Enabled = true;
					NotPaidBtn.Enabled = true;
					TaxIDBtn.Enabled = false;
					MessageBtn.Enabled = false;
					EndRcptBtn.Enabled = false;
				break;

				case OPOS.CO.FPTR_PS_FISCAL_RECEIPT_ENDING:
					BeginReceiptBtn.Enabled = false;
					CashOutBtn.Enabled = false;
					VoidRcptBtn.Enabled = false;
					TotalBtn.Enabled = false;
					NotPaidBtn.Enabled = false;
					TaxIDBtn.Enabled = true;
					MessageBtn.Enabled = true;
					EndRcptBtn.Enabled = true;
				break;

				default:
					BeginReceiptBtn.Enabled = false;
					CashOutBtn.Enabled = false;
					VoidRcptBtn.Enabled = false;
					TotalBtn.Enabled = false;
					NotPaidBtn.Enabled = false;
					TaxIDBtn.Enabled = false;
					MessageBtn.Enabled = false;
					EndRcptBtn.Enabled = false;
				break;
			}
		}

		#region Inherited

		// Methods for updating the form according to the events

		//////////////////////////////////////////////////////////////////////////
		///
		/// Event handler is used for updating the GUI
		///
		//////////////////////////////////////////////////////////////////////////
		protected override void PropChanged(OPOS.item_container item)
		{
			// IsOpen and any type not listed below leave the form unchanged.
			switch(item.Get_Type())
			{
				case OPOS.item_container.ITEM_TYPE.IsOpen:
				break;

				case OPOS.item_container.ITEM_TYPE.Claimed:
					// Runs init only on claim. Losing the claim changes nothing here.
					if( item.As_Claimed().value )
						init();
				break;

				case OPOS.item_container.ITEM_TYPE.DeviceEnabled:
					// Toggles only the form as a whole. The button states set from PrinterState
					// are kept.
					if( item.As_DeviceEnabled().value )
						this.Enabled = true;
					else
						this.Enabled = false;
				break;

				case OPOS.item_container.ITEM_TYPE.PrinterState:
					// Same table as in init. Change both together.
					switch( item.As_PrinterState().value )
					{
						case OPOS.CO.FPTR_PS_MONITOR:
							BeginReceiptBtn.Enabled = true;
							CashOutBtn.Enabled = false;
							VoidRcptBtn.Enabled = false;
							TotalBtn.Enabled = false;
							NotPaidBtn.Enabled = false;
							TaxIDBtn.Enabled = false;
							MessageBtn.Enabled = false;
							EndRcptBtn.Enabled = false;
						break;

						case OPOS.CO.FPTR_PS_FISCAL_RECEIPT:
							BeginReceiptBtn.Enabled = false;
							CashOutBtn.Enabled = true;
							VoidRcptBtn.Enabled = true;
							TotalBtn.Enabled = true;
							NotPaidBtn.Enabled = false;
							TaxIDBtn.Enabled = false;
							MessageBtn.Enabled = false;
							EndRcptBtn.Enabled = false;
						break;

						case OPOS.CO.FPTR_PS_FISCAL_RECEIPT_TOTAL:
							BeginReceiptBtn.Enabled = false;
							CashOutBtn.Enabled = false;
							VoidRcptBtn.Enabled = true;
							TotalBtn.Enabled = true;
							NotPaidBtn.Enabled = true;
							TaxIDBtn.Enabled = false;
							MessageBtn.Enabled = false;
							EndRcptBtn.Enabled = false;
						break;

						case OPOS.CO.FPTR_PS_FISCAL_RECEIPT_ENDING:
							BeginReceiptBtn.Enabled = false;
							CashOutBtn.Enabled = false;
							VoidRcptBtn.Enabled = false;
							TotalBtn.Enabled = false;
							NotPaidBtn.Enabled = false;
							TaxIDBtn.Enabled = true;
							MessageBtn.Enabled = true;
							EndRcptBtn.Enabled = true;
						break;

						default:
							BeginReceiptBtn.Enabled = false;
							CashOutBtn.Enabled = false;
							VoidRcptBtn.Enabled = false;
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

		public override string TreeParent
		{
			get
			{
				// Returns one fixed resource string, the same for every instance of this form.
				return Strings.IDS_TREE_DOCUMENTS;
			}
		}

		/// <summary>
		/// Only the collapsible groups fold. The begin and end groups always stay open.
		/// </summary>
		public override void CollapseAll()
		{
			CashOutGB.IsCollapsed = true;
			VoidGB.IsCollapsed = true;
			TotalGB.IsCollapsed = true;
			NotPaidGB.IsCollapsed = true;
			TaxIDGB.IsCollapsed = true;
			MessageGB.IsCollapsed = true;
		}
		#endregion

		private void BeginReceiptBtn_Click(object sender, System.EventArgs e)
		{
			// The receipt type must be accepted before the receipt begins. If it is not, begin is
			// skipped and total keeps its old value.
			mCO.SetFiscalReceiptType(2);

			if (mCO.ResultCode == OPOS.OPOS_Constants.OPOS_SUCCESS)
			{
				mCO.BeginFiscalReceipt(PrintHeaderCb.Checked);
				// Cleared after BeginFiscalReceipt whatever result code that call leaves.
				total = 0;
			}
		}

		private void CashOutBtn_Click(object sender, System.EventArgs e)
		{
			// decimal.Parse follows the current culture, so which decimal separator parses depends
			// on the system settings.
			try
			{
				// The amount is parsed before the printer call, so text that does not parse raises
				// here and skips both PrintRecCash and the change to total.
				decimal d = decimal.Parse(CashOutTb.Text);

				// If the result code is not success the sum stays as it was, but the rounding and
				// box updates below still run and rewrite the boxes with that unchanged sum.
				// Example: from a sum of 0, successful lines of 10 and then 5 fill both boxes with
				// 10 and then 15.
				mCO.PrintRecCash(decimal.Parse(CashOutTb.Text));
				// Only what the printer took counts in the running sum.
				if (mCO.ResultCode == OPOS.OPOS_Constants.OPOS_SUCCESS)
					total += d;
				// Keeps the running sum at two decimals using Math.Round's default to-even rule.
				// For example, 0.10 + 2.345 = 2.445 rounds to 2.44.
				total = Math.Round(total, 2);
				// Both boxes get the same sum, so printRecTotal by default pays exactly what was
				// paid out.
				TotalTotalTb.Text = total.ToString();
				TotalPaymentTb.Text = total.ToString();
				// Setting the boxes already raises TextChanged, which refreshes this label; the
				// explicit call repeats that refresh.
				UpdateTotalLabel();
			}
			catch( FormatException FormatEx )
			{
				// On any parse error the amount caption and the exception text are shown, and
				// neither the device nor the running sum is touched.
				MessageBox.Show( FormatEx.Message, Strings.IDS_ERR_AMOUNT );
			}
			catch( ArgumentNullException ArgNullEx )
			{
				MessageBox.Show( ArgNullEx.Message, Strings.IDS_ERR_AMOUNT );
			}
			catch( OverflowException OverFlowEx )
			{
				MessageBox.Show( OverFlowEx.Message, Strings.IDS_ERR_AMOUNT );
			}
		}

		/// <summary>
		/// Shows the raw box text without validating it, so an empty box gives "printRecCash(  )".
		/// </summary>
		private void UpdateCashOutLabel()
		{
			// The amount appears without quotes, unlike the text previews.
			CashInLbl.Text = "printRecCash( " + CashOutTb.Text + " )";
		}

		private void CashOutTb_TextChanged(object sender, System.EventArgs e)
		{
			UpdateCashOutLabel();
		}

		/// <summary>
		/// Sends the description as typed with no check; the button is enabled only in the receipt
		/// and receipt-total states.
		/// </summary>
		private void VoidRcptBtn_Click(object sender, System.EventArgs e)
		{
			mCO.PrintRecVoid(VoidDescTB.Text);
		}

		private void UpdateVoidLabel()
		{
			// The description is wrapped in quotes in the preview, matching the string argument of
			// the call.
			VoidLbl.Text = "printRecVoid( \"" + VoidDescTB.Text + "\" )";
		}

		private void VoidDescTB_TextChanged(object sender, System.EventArgs e)
		{
			UpdateVoidLabel();
		}

		/// <summary>
		/// Example: boxes "15" and "20" send total 15 and payment 20 with the combo text; if either
		/// does not parse, its error box appears and nothing is sent.
		/// </summary>
		private void TotalBtn_Click(object sender, System.EventArgs e)
		{
			decimal payment = 0;
			bool err_happened = false;
			// This local shadows the field, so the total sent always comes from TotalTotalTb,
			// never from the running sum.
			decimal total = 0;

			try
			{
				total = decimal.Parse(TotalTotalTb.Text);
			}
			catch( FormatException FormatEx )
			{
				// Each failure shows the total caption; the payment caption is used for the second
				// parse, so the user can tell which field failed.
				MessageBox.Show( FormatEx.Message, Strings.IDS_ERR_TOTAL );
				err_happened = true;
			}
			catch( ArgumentNullException ArgNullEx )
			{
				MessageBox.Show( ArgNullEx.Message, Strings.IDS_ERR_TOTAL );
				err_happened = true;
			}
			catch( OverflowException OverFlowEx )
			{
				MessageBox.Show( OverFlowEx.Message, Strings.IDS_ERR_TOTAL );
				err_happened = true;
			}

			// Payment is parsed even when total failed, so one click reports both bad fields. The
			// printer is called only when both parse.
			try
			{
				payment = decimal.Parse(TotalPaymentTb.Text);
			}
			catch( FormatException FormatEx )
			{
				MessageBox.Show( FormatEx.Message, Strings.IDS_ERR_PAYMENT );
				err_happened = true;
			}
			catch( ArgumentNullException ArgNullEx )
			{
				MessageBox.Show( ArgNullEx.Message, Strings.IDS_ERR_PAYMENT );
				err_happened = true;
			}
			catch( OverflowException OverFlowEx )
			{
				MessageBox.Show( OverFlowEx.Message, Strings.IDS_ERR_PAYMENT );
				err_happened = true;
			}

			if( !err_happened )
			{
				// Set just before PrintRecTotal so the checkbox applies to this call.
				mCO.SetCheckTotal(TotalCheckTotalCb.Checked);
				// The description comes from the combo Text, so a value typed by hand is sent just
				// as a listed one would be.
				mCO.PrintRecTotal(total, payment, TotalDescCb.Text);
			}
		}

		/// <summary>
		/// Depends on three inputs, so each of their TextChanged handlers calls it; both numbers
		/// show raw and unquoted, the description quoted.
		/// </summary>
		private void UpdateTotalLabel()
		{
			TotalLbl.Text = "printRecTotal( " + TotalTotalTb.Text + " , " + 
					TotalPaymentTb.Text + " , \"" + TotalDescCb.Text + "\" )";
		}

		private void TotalDescCb_TextChanged(object sender, System.EventArgs e)
		{
			UpdateTotalLabel();
		}

		private void TotalPaymentTb_TextChanged(object sender, System.EventArgs e)
		{
			UpdateTotalLabel();
		}

		private void TotalTotalTb_TextChanged(object sender, System.EventArgs e)
		{
			UpdateTotalLabel();
		}

		/// <summary>
		/// Only the amount is parsed. The description goes to the printer as typed, even when
		/// empty.
		/// </summary>
		private void NotPaidBtn_Click(object sender, System.EventArgs e)
		{
			decimal amount = 0;
			bool err_happened = false;
			
			try
			{
				amount = decimal.Parse(NotPaidAmountTb.Text);
			}
			catch( FormatException FormatEx )
			{
				MessageBox.Show( FormatEx.Message, Strings.IDS_ERR_AMOUNT );
				err_happened = true;
			}
			catch( ArgumentNullException ArgNullEx )
			{
				MessageBox.Show( ArgNullEx.Message, Strings.IDS_ERR_AMOUNT );
				err_happened = true;
			}
			catch( OverflowException OverFlowEx )
			{
				MessageBox.Show( OverFlowEx.Message, Strings.IDS_ERR_AMOUNT );
				err_happened = true;
			}

			if( !err_happened )
			{
				// Arguments go description first, then amount, in the same order as the preview
				// text.
				mCO.PrintRecNotPaid(NotPaidDescriptionTb.Text, amount);
			}
		}

		private void UpdateNotPaidLabel()
		{
			// Shows the amount text raw, so what the preview displays may not parse when the
			// button is pressed.
			NotPaidLbl.Text = "printRecNotPaid( \"" + NotPaidDescriptionTb.Text + "\" , " 
				+ NotPaidAmountTb.Text + " )";
		}

		private void NotPaidDescriptionTb_TextChanged(object sender, System.EventArgs e)
		{
			UpdateNotPaidLabel();
		}

		private void NotPaidAmountTb_TextChanged(object sender, System.EventArgs e)
		{
			UpdateNotPaidLabel();
		}

		private void TaxIDBtn_Click(object sender, System.EventArgs e)
		{
			// The tax ID text goes to the device unchecked; the button is enabled only in the
			// receipt-ending state.
			mCO.PrintRecTaxID(TaxIDTb.Text);
		}

		private void UpdateTaxIDLabel()
		{
			TaxIDLbl.Text = "printRecTaxID( \"" + TaxIDTb.Text + "\" )";
		}

		private void TaxIDTb_TextChanged(object sender, System.EventArgs e)
		{
			UpdateTaxIDLabel();
		}

		private void MessageBtn_Click(object sender, System.EventArgs e)
		{
			// The message text goes to the device as typed; like the tax ID, only the
			// receipt-ending state enables this button.
			mCO.PrintRecMessage(MessageTb.Text);
		}

		private void UpdateMessageLabel()
		{
			// Like the other previews, this reflects the box only after TextChanged or init has
			// run.
			MessageLbl.Text = "printRecMessage( \"" + MessageTb.Text + "\" )";

		}

		private void MessageTb_TextChanged(object sender, System.EventArgs e)
		{
			UpdateMessageLabel();
		}

		private void EndRcptBtn_Click(object sender, System.EventArgs e)
		{
			// The total boxes return to "0" after this call whatever the printer reports. The
			// running sum is cleared only on the next begin.
			mCO.EndFiscalReceipt(EndRcptPrintHeaderCb.Checked);
			TotalPaymentTb.Text = "0";
			// Both assignments raise TextChanged, so the total preview also shows zeros after the
			// end call.
			TotalTotalTb.Text = "0";
		}
	}
}
