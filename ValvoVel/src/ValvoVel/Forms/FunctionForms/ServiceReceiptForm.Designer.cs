namespace ValvoVel.Forms.FunctionForms
{
    using System;
    using System.Collections.Generic;
    using OposFiscalPrinter_CCO;
    using OPOS;
    using System.Windows.Forms;
    using ValvoVel;

    
    partial class ServiceReceiptForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServiceReceiptForm));
            this.BeginGB = new System.Windows.Forms.GroupBox();
            this.BeginReceiptBtn = new System.Windows.Forms.Button();
            this.PrintHeaderCb = new System.Windows.Forms.CheckBox();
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
            this.EndRcptGB = new System.Windows.Forms.GroupBox();
            this.EndRcptBtn = new System.Windows.Forms.Button();
            this.EndRcptPrintHeaderCb = new System.Windows.Forms.CheckBox();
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
            this.BeginGB.SuspendLayout();
            this.ItemGB.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.ItemDownLayoutPanel.SuspendLayout();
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
            this.SuspendLayout();
            // 
            // BeginGB
            // 
            this.BeginGB.Controls.Add(this.BeginReceiptBtn);
            this.BeginGB.Controls.Add(this.PrintHeaderCb);
            resources.ApplyResources(this.BeginGB, "BeginGB");
            this.BeginGB.Name = "BeginGB";
            this.BeginGB.TabStop = false;
            // 
            // BeginReceiptBtn
            // 
            resources.ApplyResources(this.BeginReceiptBtn, "BeginReceiptBtn");
            this.BeginReceiptBtn.BackColor = global::System.Drawing.SystemColors.Control;
            this.BeginReceiptBtn.Name = "BeginReceiptBtn";
            this.BeginReceiptBtn.UseVisualStyleBackColor = true;
            this.BeginReceiptBtn.Click += new global::System.EventHandler(this.BeginReceiptBtn_Click);
            // 
            // PrintHeaderCb
            // 
            resources.ApplyResources(this.PrintHeaderCb, "PrintHeaderCb");
            this.PrintHeaderCb.Checked = true;
            this.PrintHeaderCb.CheckState = global::System.Windows.Forms.CheckState.Checked;
            this.PrintHeaderCb.Name = "PrintHeaderCb";
            this.PrintHeaderCb.UseVisualStyleBackColor = true;
            // 
            // ItemGB
            // 
            this.ItemGB.Controls.Add(this.tableLayoutPanel2);
            resources.ApplyResources(this.ItemGB, "ItemGB");
            this.ItemGB.MinimumSize = new global::System.Drawing.Size(0, 50);
            this.ItemGB.Name = "ItemGB";
            this.ItemGB.TabStop = false;
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel3, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.ItemDownLayoutPanel, 0, 1);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Controls.Add(this.ItemLbl, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.PrintItemBtn, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.VoidItemBtn, 1, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // ItemLbl
            // 
            resources.ApplyResources(this.ItemLbl, "ItemLbl");
            this.ItemLbl.Name = "ItemLbl";
            // 
            // PrintItemBtn
            // 
            resources.ApplyResources(this.PrintItemBtn, "PrintItemBtn");
            this.PrintItemBtn.BackColor = global::System.Drawing.SystemColors.Control;
            this.PrintItemBtn.Name = "PrintItemBtn";
            this.PrintItemBtn.UseVisualStyleBackColor = true;
            this.PrintItemBtn.Click += new global::System.EventHandler(this.PrintItemBtn_Click);
            // 
            // VoidItemBtn
            // 
            resources.ApplyResources(this.VoidItemBtn, "VoidItemBtn");
            this.VoidItemBtn.BackColor = global::System.Drawing.SystemColors.Control;
            this.VoidItemBtn.Name = "VoidItemBtn";
            this.VoidItemBtn.UseVisualStyleBackColor = true;
            this.VoidItemBtn.Click += new global::System.EventHandler(this.VoidItemBtn_Click);
            // 
            // ItemDownLayoutPanel
            // 
            resources.ApplyResources(this.ItemDownLayoutPanel, "ItemDownLayoutPanel");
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
            this.ItemDownLayoutPanel.Name = "ItemDownLayoutPanel";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // ItemDescriptionTb
            // 
            this.ItemDescriptionTb.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.ItemDescriptionTb, "ItemDescriptionTb");
            this.ItemDescriptionTb.Name = "ItemDescriptionTb";
            this.ItemDescriptionTb.TextChanged += new global::System.EventHandler(this.ItemDescriptionTb_TextChanged);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // ItemVatInfoCb
            // 
            resources.ApplyResources(this.ItemVatInfoCb, "ItemVatInfoCb");
            this.ItemVatInfoCb.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ItemVatInfoCb.FormattingEnabled = true;
            this.ItemVatInfoCb.Name = "ItemVatInfoCb";
            this.ItemVatInfoCb.SelectedIndexChanged += new global::System.EventHandler(this.VatInfoCb_SelectedIndexChanged);
            // 
            // ItemUnitPriceTb
            // 
            this.ItemUnitPriceTb.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.ItemUnitPriceTb, "ItemUnitPriceTb");
            this.ItemUnitPriceTb.Name = "ItemUnitPriceTb";
            this.ItemUnitPriceTb.TextChanged += new global::System.EventHandler(this.ItemUnitPriceTb_TextChanged);
            // 
            // ItemUnitNameTb
            // 
            this.ItemUnitNameTb.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.ItemUnitNameTb, "ItemUnitNameTb");
            this.ItemUnitNameTb.Name = "ItemUnitNameTb";
            this.ItemUnitNameTb.TextChanged += new global::System.EventHandler(this.ItemUnitNameTb_TextChanged);
            // 
            // ItemQuantityTb
            // 
            this.ItemQuantityTb.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.ItemQuantityTb, "ItemQuantityTb");
            this.ItemQuantityTb.Name = "ItemQuantityTb";
            this.ItemQuantityTb.TextChanged += new global::System.EventHandler(this.ItemQuantityTb_TextChanged);
            // 
            // label33
            // 
            resources.ApplyResources(this.label33, "label33");
            this.label33.Name = "label33";
            // 
            // ItemPriceTb
            // 
            this.ItemPriceTb.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.ItemPriceTb, "ItemPriceTb");
            this.ItemPriceTb.Name = "ItemPriceTb";
            this.ItemPriceTb.TextChanged += new global::System.EventHandler(this.ItemPriceTb_TextChanged);
            // 
            // EndRcptGB
            // 
            this.EndRcptGB.Controls.Add(this.EndRcptBtn);
            this.EndRcptGB.Controls.Add(this.EndRcptPrintHeaderCb);
            resources.ApplyResources(this.EndRcptGB, "EndRcptGB");
            this.EndRcptGB.Name = "EndRcptGB";
            this.EndRcptGB.TabStop = false;
            // 
            // EndRcptBtn
            // 
            resources.ApplyResources(this.EndRcptBtn, "EndRcptBtn");
            this.EndRcptBtn.BackColor = global::System.Drawing.SystemColors.Control;
            this.EndRcptBtn.Name = "EndRcptBtn";
            this.EndRcptBtn.UseVisualStyleBackColor = true;
            this.EndRcptBtn.Click += new global::System.EventHandler(this.EndRcptBtn_Click);
            // 
            // EndRcptPrintHeaderCb
            // 
            resources.ApplyResources(this.EndRcptPrintHeaderCb, "EndRcptPrintHeaderCb");
            this.EndRcptPrintHeaderCb.Name = "EndRcptPrintHeaderCb";
            this.EndRcptPrintHeaderCb.UseVisualStyleBackColor = true;
            // 
            // MessageGB
            // 
            this.MessageGB.Controls.Add(this.tableLayoutPanel32);
            resources.ApplyResources(this.MessageGB, "MessageGB");
            this.MessageGB.MinimumSize = new global::System.Drawing.Size(0, 50);
            this.MessageGB.Name = "MessageGB";
            this.MessageGB.TabStop = false;
            // 
            // tableLayoutPanel32
            // 
            resources.ApplyResources(this.tableLayoutPanel32, "tableLayoutPanel32");
            this.tableLayoutPanel32.Controls.Add(this.tableLayoutPanel33, 0, 0);
            this.tableLayoutPanel32.Controls.Add(this.tableLayoutPanel34, 0, 1);
            this.tableLayoutPanel32.Name = "tableLayoutPanel32";
            // 
            // tableLayoutPanel33
            // 
            resources.ApplyResources(this.tableLayoutPanel33, "tableLayoutPanel33");
            this.tableLayoutPanel33.Controls.Add(this.MessageBtn, 1, 0);
            this.tableLayoutPanel33.Controls.Add(this.MessageLbl, 0, 0);
            this.tableLayoutPanel33.Name = "tableLayoutPanel33";
            // 
            // MessageBtn
            // 
            resources.ApplyResources(this.MessageBtn, "MessageBtn");
            this.MessageBtn.BackColor = global::System.Drawing.SystemColors.Control;
            this.MessageBtn.Name = "MessageBtn";
            this.MessageBtn.UseVisualStyleBackColor = true;
            this.MessageBtn.Click += new global::System.EventHandler(this.MessageBtn_Click);
            // 
            // MessageLbl
            // 
            resources.ApplyResources(this.MessageLbl, "MessageLbl");
            this.MessageLbl.Name = "MessageLbl";
            // 
            // tableLayoutPanel34
            // 
            resources.ApplyResources(this.tableLayoutPanel34, "tableLayoutPanel34");
            this.tableLayoutPanel34.Controls.Add(this.Lbl, 0, 0);
            this.tableLayoutPanel34.Controls.Add(this.MessageTb, 0, 1);
            this.tableLayoutPanel34.Name = "tableLayoutPanel34";
            // 
            // Lbl
            // 
            resources.ApplyResources(this.Lbl, "Lbl");
            this.Lbl.Name = "Lbl";
            // 
            // MessageTb
            // 
            this.MessageTb.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.MessageTb, "MessageTb");
            this.MessageTb.Name = "MessageTb";
            this.MessageTb.TextChanged += new global::System.EventHandler(this.MessageTb_TextChanged);
            // 
            // TaxIDGB
            // 
            this.TaxIDGB.Controls.Add(this.tableLayoutPanel29);
            resources.ApplyResources(this.TaxIDGB, "TaxIDGB");
            this.TaxIDGB.MinimumSize = new global::System.Drawing.Size(0, 50);
            this.TaxIDGB.Name = "TaxIDGB";
            this.TaxIDGB.TabStop = false;
            // 
            // tableLayoutPanel29
            // 
            resources.ApplyResources(this.tableLayoutPanel29, "tableLayoutPanel29");
            this.tableLayoutPanel29.Controls.Add(this.tableLayoutPanel30, 0, 0);
            this.tableLayoutPanel29.Controls.Add(this.tableLayoutPanel31, 0, 1);
            this.tableLayoutPanel29.Name = "tableLayoutPanel29";
            // 
            // tableLayoutPanel30
            // 
            resources.ApplyResources(this.tableLayoutPanel30, "tableLayoutPanel30");
            this.tableLayoutPanel30.Controls.Add(this.TaxIDBtn, 1, 0);
            this.tableLayoutPanel30.Controls.Add(this.TaxIDLbl, 0, 0);
            this.tableLayoutPanel30.Name = "tableLayoutPanel30";
            // 
            // TaxIDBtn
            // 
            resources.ApplyResources(this.TaxIDBtn, "TaxIDBtn");
            this.TaxIDBtn.BackColor = global::System.Drawing.SystemColors.Control;
            this.TaxIDBtn.Name = "TaxIDBtn";
            this.TaxIDBtn.UseVisualStyleBackColor = true;
            this.TaxIDBtn.Click += new global::System.EventHandler(this.TaxIDBtn_Click);
            // 
            // TaxIDLbl
            // 
            resources.ApplyResources(this.TaxIDLbl, "TaxIDLbl");
            this.TaxIDLbl.Name = "TaxIDLbl";
            // 
            // tableLayoutPanel31
            // 
            resources.ApplyResources(this.tableLayoutPanel31, "tableLayoutPanel31");
            this.tableLayoutPanel31.Controls.Add(this.label31, 0, 0);
            this.tableLayoutPanel31.Controls.Add(this.TaxIDTb, 0, 1);
            this.tableLayoutPanel31.Name = "tableLayoutPanel31";
            // 
            // label31
            // 
            resources.ApplyResources(this.label31, "label31");
            this.label31.Name = "label31";
            // 
            // TaxIDTb
            // 
            this.TaxIDTb.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.TaxIDTb, "TaxIDTb");
            this.TaxIDTb.Name = "TaxIDTb";
            this.TaxIDTb.TextChanged += new global::System.EventHandler(this.TaxIDTb_TextChanged);
            // 
            // NotPaidGB
            // 
            this.NotPaidGB.Controls.Add(this.tableLayoutPanel26);
            resources.ApplyResources(this.NotPaidGB, "NotPaidGB");
            this.NotPaidGB.MinimumSize = new global::System.Drawing.Size(0, 50);
            this.NotPaidGB.Name = "NotPaidGB";
            this.NotPaidGB.TabStop = false;
            // 
            // tableLayoutPanel26
            // 
            resources.ApplyResources(this.tableLayoutPanel26, "tableLayoutPanel26");
            this.tableLayoutPanel26.Controls.Add(this.tableLayoutPanel27, 0, 0);
            this.tableLayoutPanel26.Controls.Add(this.tableLayoutPanel28, 0, 1);
            this.tableLayoutPanel26.Name = "tableLayoutPanel26";
            // 
            // tableLayoutPanel27
            // 
            resources.ApplyResources(this.tableLayoutPanel27, "tableLayoutPanel27");
            this.tableLayoutPanel27.Controls.Add(this.NotPaidBtn, 1, 0);
            this.tableLayoutPanel27.Controls.Add(this.NotPaidLbl, 0, 0);
            this.tableLayoutPanel27.Name = "tableLayoutPanel27";
            // 
            // NotPaidBtn
            // 
            resources.ApplyResources(this.NotPaidBtn, "NotPaidBtn");
            this.NotPaidBtn.BackColor = global::System.Drawing.SystemColors.Control;
            this.NotPaidBtn.Name = "NotPaidBtn";
            this.NotPaidBtn.UseVisualStyleBackColor = true;
            this.NotPaidBtn.Click += new global::System.EventHandler(this.NotPaidBtn_Click);
            // 
            // NotPaidLbl
            // 
            resources.ApplyResources(this.NotPaidLbl, "NotPaidLbl");
            this.NotPaidLbl.Name = "NotPaidLbl";
            // 
            // tableLayoutPanel28
            // 
            resources.ApplyResources(this.tableLayoutPanel28, "tableLayoutPanel28");
            this.tableLayoutPanel28.Controls.Add(this.label28, 0, 0);
            this.tableLayoutPanel28.Controls.Add(this.label29, 1, 0);
            this.tableLayoutPanel28.Controls.Add(this.NotPaidDescriptionTb, 0, 1);
            this.tableLayoutPanel28.Controls.Add(this.NotPaidAmountTb, 1, 1);
            this.tableLayoutPanel28.Name = "tableLayoutPanel28";
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.Name = "label28";
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.Name = "label29";
            // 
            // NotPaidDescriptionTb
            // 
            this.NotPaidDescriptionTb.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.NotPaidDescriptionTb, "NotPaidDescriptionTb");
            this.NotPaidDescriptionTb.Name = "NotPaidDescriptionTb";
            this.NotPaidDescriptionTb.TextChanged += new global::System.EventHandler(this.NotPaidDescriptionTb_TextChanged);
            // 
            // NotPaidAmountTb
            // 
            this.NotPaidAmountTb.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.NotPaidAmountTb, "NotPaidAmountTb");
            this.NotPaidAmountTb.Name = "NotPaidAmountTb";
            this.NotPaidAmountTb.TextChanged += new global::System.EventHandler(this.NotPaidAmountTb_TextChanged);
            // 
            // VoidRcptGB
            // 
            this.VoidRcptGB.Controls.Add(this.tableLayoutPanel23);
            resources.ApplyResources(this.VoidRcptGB, "VoidRcptGB");
            this.VoidRcptGB.MinimumSize = new global::System.Drawing.Size(0, 50);
            this.VoidRcptGB.Name = "VoidRcptGB";
            this.VoidRcptGB.TabStop = false;
            // 
            // tableLayoutPanel23
            // 
            resources.ApplyResources(this.tableLayoutPanel23, "tableLayoutPanel23");
            this.tableLayoutPanel23.Controls.Add(this.tableLayoutPanel24, 0, 0);
            this.tableLayoutPanel23.Controls.Add(this.tableLayoutPanel25, 0, 1);
            this.tableLayoutPanel23.Name = "tableLayoutPanel23";
            // 
            // tableLayoutPanel24
            // 
            resources.ApplyResources(this.tableLayoutPanel24, "tableLayoutPanel24");
            this.tableLayoutPanel24.Controls.Add(this.VoidRcptBtn, 1, 0);
            this.tableLayoutPanel24.Controls.Add(this.VoidLbl, 0, 0);
            this.tableLayoutPanel24.Name = "tableLayoutPanel24";
            // 
            // VoidRcptBtn
            // 
            resources.ApplyResources(this.VoidRcptBtn, "VoidRcptBtn");
            this.VoidRcptBtn.BackColor = global::System.Drawing.SystemColors.Control;
            this.VoidRcptBtn.Name = "VoidRcptBtn";
            this.VoidRcptBtn.UseVisualStyleBackColor = true;
            this.VoidRcptBtn.Click += new global::System.EventHandler(this.VoidRcptBtn_Click);
            // 
            // VoidLbl
            // 
            resources.ApplyResources(this.VoidLbl, "VoidLbl");
            this.VoidLbl.Name = "VoidLbl";
            // 
            // tableLayoutPanel25
            // 
            resources.ApplyResources(this.tableLayoutPanel25, "tableLayoutPanel25");
            this.tableLayoutPanel25.Controls.Add(this.label27, 0, 0);
            this.tableLayoutPanel25.Controls.Add(this.VoidDescriptionTb, 0, 1);
            this.tableLayoutPanel25.Name = "tableLayoutPanel25";
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            // 
            // VoidDescriptionTb
            // 
            this.VoidDescriptionTb.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.VoidDescriptionTb, "VoidDescriptionTb");
            this.VoidDescriptionTb.Name = "VoidDescriptionTb";
            this.VoidDescriptionTb.TextChanged += new global::System.EventHandler(this.VoidDescriptionTb_TextChanged);
            // 
            // TotalGB
            // 
            this.TotalGB.Controls.Add(this.tableLayoutPanel20);
            resources.ApplyResources(this.TotalGB, "TotalGB");
            this.TotalGB.MinimumSize = new global::System.Drawing.Size(0, 50);
            this.TotalGB.Name = "TotalGB";
            this.TotalGB.TabStop = false;
            // 
            // tableLayoutPanel20
            // 
            resources.ApplyResources(this.tableLayoutPanel20, "tableLayoutPanel20");
            this.tableLayoutPanel20.Controls.Add(this.tableLayoutPanel21, 0, 0);
            this.tableLayoutPanel20.Controls.Add(this.tableLayoutPanel22, 0, 1);
            this.tableLayoutPanel20.Name = "tableLayoutPanel20";
            // 
            // tableLayoutPanel21
            // 
            resources.ApplyResources(this.tableLayoutPanel21, "tableLayoutPanel21");
            this.tableLayoutPanel21.Controls.Add(this.TotalBtn, 2, 0);
            this.tableLayoutPanel21.Controls.Add(this.TotalCheckTotalCb, 1, 0);
            this.tableLayoutPanel21.Controls.Add(this.TotalLbl, 0, 0);
            this.tableLayoutPanel21.Name = "tableLayoutPanel21";
            // 
            // TotalBtn
            // 
            resources.ApplyResources(this.TotalBtn, "TotalBtn");
            this.TotalBtn.BackColor = global::System.Drawing.SystemColors.Control;
            this.TotalBtn.Name = "TotalBtn";
            this.TotalBtn.UseVisualStyleBackColor = true;
            this.TotalBtn.Click += new global::System.EventHandler(this.TotalBtn_Click);
            // 
            // TotalCheckTotalCb
            // 
            resources.ApplyResources(this.TotalCheckTotalCb, "TotalCheckTotalCb");
            this.TotalCheckTotalCb.Name = "TotalCheckTotalCb";
            this.TotalCheckTotalCb.UseVisualStyleBackColor = true;
            // 
            // TotalLbl
            // 
            resources.ApplyResources(this.TotalLbl, "TotalLbl");
            this.TotalLbl.Name = "TotalLbl";
            // 
            // tableLayoutPanel22
            // 
            resources.ApplyResources(this.tableLayoutPanel22, "tableLayoutPanel22");
            this.tableLayoutPanel22.Controls.Add(this.TotalPaymentTb, 0, 1);
            this.tableLayoutPanel22.Controls.Add(this.TotalTotalTb, 1, 1);
            this.tableLayoutPanel22.Controls.Add(this.label25, 0, 0);
            this.tableLayoutPanel22.Controls.Add(this.label26, 1, 0);
            this.tableLayoutPanel22.Controls.Add(this.label24, 2, 0);
            this.tableLayoutPanel22.Controls.Add(this.TotalDescCb, 2, 1);
            this.tableLayoutPanel22.Name = "tableLayoutPanel22";
            // 
            // TotalPaymentTb
            // 
            this.TotalPaymentTb.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.TotalPaymentTb, "TotalPaymentTb");
            this.TotalPaymentTb.Name = "TotalPaymentTb";
            this.TotalPaymentTb.TextChanged += new global::System.EventHandler(this.TotalPayment_TextChanged);
            // 
            // TotalTotalTb
            // 
            this.TotalTotalTb.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.TotalTotalTb, "TotalTotalTb");
            this.TotalTotalTb.Name = "TotalTotalTb";
            this.TotalTotalTb.TextChanged += new global::System.EventHandler(this.TotalTotal_TextChanged);
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // TotalDescCb
            // 
            resources.ApplyResources(this.TotalDescCb, "TotalDescCb");
            this.TotalDescCb.FormattingEnabled = true;
            this.TotalDescCb.Name = "TotalDescCb";
            this.TotalDescCb.TextChanged += new global::System.EventHandler(this.TotalDescCb_TextChanged);
            // 
            // SubtotalAdjGB
            // 
            this.SubtotalAdjGB.Controls.Add(this.tableLayoutPanel17);
            resources.ApplyResources(this.SubtotalAdjGB, "SubtotalAdjGB");
            this.SubtotalAdjGB.MinimumSize = new global::System.Drawing.Size(0, 50);
            this.SubtotalAdjGB.Name = "SubtotalAdjGB";
            this.SubtotalAdjGB.TabStop = false;
            // 
            // tableLayoutPanel17
            // 
            resources.ApplyResources(this.tableLayoutPanel17, "tableLayoutPanel17");
            this.tableLayoutPanel17.Controls.Add(this.tableLayoutPanel18, 0, 0);
            this.tableLayoutPanel17.Controls.Add(this.tableLayoutPanel19, 0, 1);
            this.tableLayoutPanel17.Name = "tableLayoutPanel17";
            // 
            // tableLayoutPanel18
            // 
            resources.ApplyResources(this.tableLayoutPanel18, "tableLayoutPanel18");
            this.tableLayoutPanel18.Controls.Add(this.SubtotalAdjLbl, 0, 0);
            this.tableLayoutPanel18.Controls.Add(this.SubtotalAdjBtn, 2, 0);
            this.tableLayoutPanel18.Controls.Add(this.VoidSubtotalAdjBtn, 1, 0);
            this.tableLayoutPanel18.Name = "tableLayoutPanel18";
            // 
            // SubtotalAdjLbl
            // 
            resources.ApplyResources(this.SubtotalAdjLbl, "SubtotalAdjLbl");
            this.SubtotalAdjLbl.Name = "SubtotalAdjLbl";
            // 
            // SubtotalAdjBtn
            // 
            resources.ApplyResources(this.SubtotalAdjBtn, "SubtotalAdjBtn");
            this.SubtotalAdjBtn.BackColor = global::System.Drawing.SystemColors.Control;
            this.SubtotalAdjBtn.Name = "SubtotalAdjBtn";
            this.SubtotalAdjBtn.UseVisualStyleBackColor = true;
            this.SubtotalAdjBtn.Click += new global::System.EventHandler(this.SubtotalAdjBtn_Click);
            // 
            // VoidSubtotalAdjBtn
            // 
            resources.ApplyResources(this.VoidSubtotalAdjBtn, "VoidSubtotalAdjBtn");
            this.VoidSubtotalAdjBtn.BackColor = global::System.Drawing.SystemColors.Control;
            this.VoidSubtotalAdjBtn.Name = "VoidSubtotalAdjBtn";
            this.VoidSubtotalAdjBtn.UseVisualStyleBackColor = true;
            this.VoidSubtotalAdjBtn.Click += new global::System.EventHandler(this.VoidSubtotalAdjBtn_Click);
            // 
            // tableLayoutPanel19
            // 
            resources.ApplyResources(this.tableLayoutPanel19, "tableLayoutPanel19");
            this.tableLayoutPanel19.Controls.Add(this.label21, 0, 0);
            this.tableLayoutPanel19.Controls.Add(this.label22, 1, 0);
            this.tableLayoutPanel19.Controls.Add(this.label23, 2, 0);
            this.tableLayoutPanel19.Controls.Add(this.SubtotalAdjDescriptionTb, 0, 1);
            this.tableLayoutPanel19.Controls.Add(this.SubtotalAdjAmountTb, 1, 1);
            this.tableLayoutPanel19.Controls.Add(this.SubtotalAdjTypeCb, 2, 1);
            this.tableLayoutPanel19.Name = "tableLayoutPanel19";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // SubtotalAdjDescriptionTb
            // 
            this.SubtotalAdjDescriptionTb.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.SubtotalAdjDescriptionTb, "SubtotalAdjDescriptionTb");
            this.SubtotalAdjDescriptionTb.Name = "SubtotalAdjDescriptionTb";
            this.SubtotalAdjDescriptionTb.TextChanged += new global::System.EventHandler(this.SubtotalAdjDescriptionTb_TextChanged);
            // 
            // SubtotalAdjAmountTb
            // 
            this.SubtotalAdjAmountTb.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.SubtotalAdjAmountTb, "SubtotalAdjAmountTb");
            this.SubtotalAdjAmountTb.Name = "SubtotalAdjAmountTb";
            this.SubtotalAdjAmountTb.TextChanged += new global::System.EventHandler(this.SubtotalAdjAmountTb_TextChanged);
            // 
            // SubtotalAdjTypeCb
            // 
            resources.ApplyResources(this.SubtotalAdjTypeCb, "SubtotalAdjTypeCb");
            this.SubtotalAdjTypeCb.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SubtotalAdjTypeCb.FormattingEnabled = true;
            this.SubtotalAdjTypeCb.Name = "SubtotalAdjTypeCb";
            this.SubtotalAdjTypeCb.SelectedIndexChanged += new global::System.EventHandler(this.SubtotalAdjTypeCb_SelectedIndexChanged);
            // 
            // SubtotalGB
            // 
            this.SubtotalGB.Controls.Add(this.tableLayoutPanel14);
            resources.ApplyResources(this.SubtotalGB, "SubtotalGB");
            this.SubtotalGB.MinimumSize = new global::System.Drawing.Size(0, 50);
            this.SubtotalGB.Name = "SubtotalGB";
            this.SubtotalGB.TabStop = false;
            // 
            // tableLayoutPanel14
            // 
            resources.ApplyResources(this.tableLayoutPanel14, "tableLayoutPanel14");
            this.tableLayoutPanel14.Controls.Add(this.tableLayoutPanel15, 0, 0);
            this.tableLayoutPanel14.Controls.Add(this.tableLayoutPanel16, 0, 1);
            this.tableLayoutPanel14.Name = "tableLayoutPanel14";
            // 
            // tableLayoutPanel15
            // 
            resources.ApplyResources(this.tableLayoutPanel15, "tableLayoutPanel15");
            this.tableLayoutPanel15.Controls.Add(this.SubtotalLbl, 0, 0);
            this.tableLayoutPanel15.Controls.Add(this.SubtotalBtn, 2, 0);
            this.tableLayoutPanel15.Controls.Add(this.SubtotalCheckTotalCb, 1, 0);
            this.tableLayoutPanel15.Name = "tableLayoutPanel15";
            // 
            // SubtotalLbl
            // 
            resources.ApplyResources(this.SubtotalLbl, "SubtotalLbl");
            this.SubtotalLbl.Name = "SubtotalLbl";
            // 
            // SubtotalBtn
            // 
            resources.ApplyResources(this.SubtotalBtn, "SubtotalBtn");
            this.SubtotalBtn.BackColor = global::System.Drawing.SystemColors.Control;
            this.SubtotalBtn.Name = "SubtotalBtn";
            this.SubtotalBtn.UseVisualStyleBackColor = true;
            this.SubtotalBtn.Click += new global::System.EventHandler(this.SubtotalBtn_Click);
            // 
            // SubtotalCheckTotalCb
            // 
            resources.ApplyResources(this.SubtotalCheckTotalCb, "SubtotalCheckTotalCb");
            this.SubtotalCheckTotalCb.Name = "SubtotalCheckTotalCb";
            this.SubtotalCheckTotalCb.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel16
            // 
            resources.ApplyResources(this.tableLayoutPanel16, "tableLayoutPanel16");
            this.tableLayoutPanel16.Controls.Add(this.label20, 0, 0);
            this.tableLayoutPanel16.Controls.Add(this.SubtotalAmountTb, 0, 1);
            this.tableLayoutPanel16.Name = "tableLayoutPanel16";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // SubtotalAmountTb
            // 
            this.SubtotalAmountTb.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.SubtotalAmountTb, "SubtotalAmountTb");
            this.SubtotalAmountTb.Name = "SubtotalAmountTb";
            this.SubtotalAmountTb.TextChanged += new global::System.EventHandler(this.SubtotalAmountTb_TextChanged);
            // 
            // PackageAdjGB
            // 
            this.PackageAdjGB.Controls.Add(this.tableLayoutPanel11);
            resources.ApplyResources(this.PackageAdjGB, "PackageAdjGB");
            this.PackageAdjGB.MinimumSize = new global::System.Drawing.Size(0, 50);
            this.PackageAdjGB.Name = "PackageAdjGB";
            this.PackageAdjGB.TabStop = false;
            // 
            // tableLayoutPanel11
            // 
            this.tableLayoutPanel11.BackColor = global::System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.tableLayoutPanel11, "tableLayoutPanel11");
            this.tableLayoutPanel11.Controls.Add(this.tableLayoutPanel12, 0, 0);
            this.tableLayoutPanel11.Controls.Add(this.tableLayoutPanel13, 0, 1);
            this.tableLayoutPanel11.Name = "tableLayoutPanel11";
            // 
            // tableLayoutPanel12
            // 
            this.tableLayoutPanel12.BackColor = global::System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.tableLayoutPanel12, "tableLayoutPanel12");
            this.tableLayoutPanel12.Controls.Add(this.PackageAdjLbl, 0, 0);
            this.tableLayoutPanel12.Controls.Add(this.PackgeAdjBtn, 2, 0);
            this.tableLayoutPanel12.Controls.Add(this.VoidPackageAdjBtn, 1, 0);
            this.tableLayoutPanel12.Name = "tableLayoutPanel12";
            // 
            // PackageAdjLbl
            // 
            resources.ApplyResources(this.PackageAdjLbl, "PackageAdjLbl");
            this.PackageAdjLbl.Name = "PackageAdjLbl";
            // 
            // PackgeAdjBtn
            // 
            resources.ApplyResources(this.PackgeAdjBtn, "PackgeAdjBtn");
            this.PackgeAdjBtn.BackColor = global::System.Drawing.SystemColors.Control;
            this.PackgeAdjBtn.Name = "PackgeAdjBtn";
            this.PackgeAdjBtn.UseVisualStyleBackColor = true;
            this.PackgeAdjBtn.Click += new global::System.EventHandler(this.PackgeAdjBtn_Click);
            // 
            // VoidPackageAdjBtn
            // 
            resources.ApplyResources(this.VoidPackageAdjBtn, "VoidPackageAdjBtn");
            this.VoidPackageAdjBtn.BackColor = global::System.Drawing.SystemColors.Control;
            this.VoidPackageAdjBtn.Name = "VoidPackageAdjBtn";
            this.VoidPackageAdjBtn.UseVisualStyleBackColor = true;
            this.VoidPackageAdjBtn.Click += new global::System.EventHandler(this.VoidPackageAdjBtn_Click);
            // 
            // tableLayoutPanel13
            // 
            this.tableLayoutPanel13.BackColor = global::System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.tableLayoutPanel13, "tableLayoutPanel13");
            this.tableLayoutPanel13.Controls.Add(this.label13, 0, 0);
            this.tableLayoutPanel13.Controls.Add(this.label18, 1, 0);
            this.tableLayoutPanel13.Controls.Add(this.label19, 2, 0);
            this.tableLayoutPanel13.Controls.Add(this.PackageAdjDescriptionTb, 0, 1);
            this.tableLayoutPanel13.Controls.Add(this.PackageAdjTypeCb, 1, 1);
            this.tableLayoutPanel13.Controls.Add(this.PackageAdjVATAdjTb, 2, 1);
            this.tableLayoutPanel13.Controls.Add(this.EditVatAdj, 2, 2);
            this.tableLayoutPanel13.Name = "tableLayoutPanel13";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // PackageAdjDescriptionTb
            // 
            this.PackageAdjDescriptionTb.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.PackageAdjDescriptionTb, "PackageAdjDescriptionTb");
            this.PackageAdjDescriptionTb.Name = "PackageAdjDescriptionTb";
            this.PackageAdjDescriptionTb.TextChanged += new global::System.EventHandler(this.PackageAdjDescriptionTb_TextChanged);
            // 
            // PackageAdjTypeCb
            // 
            resources.ApplyResources(this.PackageAdjTypeCb, "PackageAdjTypeCb");
            this.PackageAdjTypeCb.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PackageAdjTypeCb.FormattingEnabled = true;
            this.PackageAdjTypeCb.Name = "PackageAdjTypeCb";
            this.PackageAdjTypeCb.SelectedIndexChanged += new global::System.EventHandler(this.PackageAdjTypeCb_SelectedIndexChanged);
            // 
            // PackageAdjVATAdjTb
            // 
            this.PackageAdjVATAdjTb.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.PackageAdjVATAdjTb, "PackageAdjVATAdjTb");
            this.PackageAdjVATAdjTb.Name = "PackageAdjVATAdjTb";
            this.PackageAdjVATAdjTb.TextChanged += new global::System.EventHandler(this.PackageAdjVATAdjTb_TextChanged);
            // 
            // EditVatAdj
            // 
            resources.ApplyResources(this.EditVatAdj, "EditVatAdj");
            this.EditVatAdj.BackColor = global::System.Drawing.SystemColors.Control;
            this.EditVatAdj.Name = "EditVatAdj";
            this.EditVatAdj.UseVisualStyleBackColor = true;
            this.EditVatAdj.Click += new global::System.EventHandler(this.EditVatAdj_Click);
            // 
            // ItemAdjGB
            // 
            this.ItemAdjGB.Controls.Add(this.tableLayoutPanel8);
            resources.ApplyResources(this.ItemAdjGB, "ItemAdjGB");
            this.ItemAdjGB.MinimumSize = new global::System.Drawing.Size(0, 50);
            this.ItemAdjGB.Name = "ItemAdjGB";
            this.ItemAdjGB.TabStop = false;
            // 
            // tableLayoutPanel8
            // 
            resources.ApplyResources(this.tableLayoutPanel8, "tableLayoutPanel8");
            this.tableLayoutPanel8.Controls.Add(this.tableLayoutPanel9, 0, 0);
            this.tableLayoutPanel8.Controls.Add(this.tableLayoutPanel10, 0, 1);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            // 
            // tableLayoutPanel9
            // 
            resources.ApplyResources(this.tableLayoutPanel9, "tableLayoutPanel9");
            this.tableLayoutPanel9.Controls.Add(this.ItemAdjLbl, 0, 0);
            this.tableLayoutPanel9.Controls.Add(this.ItemAdjBtn, 2, 0);
            this.tableLayoutPanel9.Controls.Add(this.VoidItemAdjBtn, 1, 0);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            // 
            // ItemAdjLbl
            // 
            resources.ApplyResources(this.ItemAdjLbl, "ItemAdjLbl");
            this.ItemAdjLbl.Name = "ItemAdjLbl";
            // 
            // ItemAdjBtn
            // 
            resources.ApplyResources(this.ItemAdjBtn, "ItemAdjBtn");
            this.ItemAdjBtn.BackColor = global::System.Drawing.SystemColors.Control;
            this.ItemAdjBtn.Name = "ItemAdjBtn";
            this.ItemAdjBtn.UseVisualStyleBackColor = true;
            this.ItemAdjBtn.Click += new global::System.EventHandler(this.ItemAdjBtn_Click);
            // 
            // VoidItemAdjBtn
            // 
            resources.ApplyResources(this.VoidItemAdjBtn, "VoidItemAdjBtn");
            this.VoidItemAdjBtn.BackColor = global::System.Drawing.SystemColors.Control;
            this.VoidItemAdjBtn.Name = "VoidItemAdjBtn";
            this.VoidItemAdjBtn.UseVisualStyleBackColor = true;
            this.VoidItemAdjBtn.Click += new global::System.EventHandler(this.VoidItemAdjBtn_Click);
            // 
            // tableLayoutPanel10
            // 
            resources.ApplyResources(this.tableLayoutPanel10, "tableLayoutPanel10");
            this.tableLayoutPanel10.Controls.Add(this.label14, 0, 0);
            this.tableLayoutPanel10.Controls.Add(this.label15, 1, 0);
            this.tableLayoutPanel10.Controls.Add(this.label16, 2, 0);
            this.tableLayoutPanel10.Controls.Add(this.label17, 3, 0);
            this.tableLayoutPanel10.Controls.Add(this.AdjDescriptionTb, 0, 1);
            this.tableLayoutPanel10.Controls.Add(this.AdjAmountTb, 1, 1);
            this.tableLayoutPanel10.Controls.Add(this.AdjTypeCb, 2, 1);
            this.tableLayoutPanel10.Controls.Add(this.AdjVatInfoCb, 3, 1);
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // AdjDescriptionTb
            // 
            this.AdjDescriptionTb.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.AdjDescriptionTb, "AdjDescriptionTb");
            this.AdjDescriptionTb.Name = "AdjDescriptionTb";
            this.AdjDescriptionTb.TextChanged += new global::System.EventHandler(this.AdjDescriptionTb_TextChanged);
            // 
            // AdjAmountTb
            // 
            this.AdjAmountTb.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.AdjAmountTb, "AdjAmountTb");
            this.AdjAmountTb.Name = "AdjAmountTb";
            this.AdjAmountTb.TextChanged += new global::System.EventHandler(this.AdjAmountTb_TextChanged);
            // 
            // AdjTypeCb
            // 
            resources.ApplyResources(this.AdjTypeCb, "AdjTypeCb");
            this.AdjTypeCb.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AdjTypeCb.FormattingEnabled = true;
            this.AdjTypeCb.Name = "AdjTypeCb";
            this.AdjTypeCb.SelectedIndexChanged += new global::System.EventHandler(this.AdjTypeCb_SelectedIndexChanged);
            // 
            // AdjVatInfoCb
            // 
            resources.ApplyResources(this.AdjVatInfoCb, "AdjVatInfoCb");
            this.AdjVatInfoCb.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AdjVatInfoCb.FormattingEnabled = true;
            this.AdjVatInfoCb.Name = "AdjVatInfoCb";
            this.AdjVatInfoCb.SelectedIndexChanged += new global::System.EventHandler(this.AdjVatInfoCb_SelectedIndexChanged);
            // 
            // ServiceReceiptForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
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
            this.Controls.Add(this.ItemGB);
            this.Controls.Add(this.BeginGB);
            this.DockAreas = global::WeifenLuo.WinFormsUI.Docking.DockAreas.Document;
            this.HideOnClose = true;
            this.Name = "ServiceReceiptForm";
            this.TabText = "Продажа услуги";
            this.BeginGB.ResumeLayout(false);
            this.BeginGB.PerformLayout();
            this.ItemGB.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.ItemDownLayoutPanel.ResumeLayout(false);
            this.ItemDownLayoutPanel.PerformLayout();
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
            this.ResumeLayout(false);
        }
        
        #endregion

        private System.Windows.Forms.GroupBox BeginGB;
        private System.Windows.Forms.Button BeginReceiptBtn;
        private System.Windows.Forms.CheckBox PrintHeaderCb;
        private Indigo.CollapsibleGroupBox ItemGB;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label ItemLbl;
        private System.Windows.Forms.Button PrintItemBtn;
        private System.Windows.Forms.Button VoidItemBtn;
        private System.Windows.Forms.TableLayoutPanel ItemDownLayoutPanel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox ItemDescriptionTb;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox ItemVatInfoCb;
        private System.Windows.Forms.TextBox ItemUnitPriceTb;
        private System.Windows.Forms.TextBox ItemUnitNameTb;
        private System.Windows.Forms.TextBox ItemQuantityTb;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox ItemPriceTb;
        private System.Windows.Forms.GroupBox EndRcptGB;
        private System.Windows.Forms.Button EndRcptBtn;
        private System.Windows.Forms.CheckBox EndRcptPrintHeaderCb;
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
        private Indigo.CollapsibleGroupBox VoidRcptGB;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel23;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel24;
        private System.Windows.Forms.Button VoidRcptBtn;
        private System.Windows.Forms.Label VoidLbl;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel25;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox VoidDescriptionTb;
        private Indigo.CollapsibleGroupBox TotalGB;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel20;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel21;
        private System.Windows.Forms.Button TotalBtn;
        private System.Windows.Forms.CheckBox TotalCheckTotalCb;
        private System.Windows.Forms.Label TotalLbl;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel22;
        private System.Windows.Forms.TextBox TotalPaymentTb;
        private System.Windows.Forms.TextBox TotalTotalTb;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.ComboBox TotalDescCb;
        private Indigo.CollapsibleGroupBox SubtotalAdjGB;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel17;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel18;
        private System.Windows.Forms.Label SubtotalAdjLbl;
        private System.Windows.Forms.Button SubtotalAdjBtn;
        private System.Windows.Forms.Button VoidSubtotalAdjBtn;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel19;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox SubtotalAdjDescriptionTb;
        private System.Windows.Forms.TextBox SubtotalAdjAmountTb;
        private System.Windows.Forms.ComboBox SubtotalAdjTypeCb;
        private Indigo.CollapsibleGroupBox SubtotalGB;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel14;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel15;
        private System.Windows.Forms.Label SubtotalLbl;
        private System.Windows.Forms.Button SubtotalBtn;
        private System.Windows.Forms.CheckBox SubtotalCheckTotalCb;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel16;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox SubtotalAmountTb;
        private Indigo.CollapsibleGroupBox PackageAdjGB;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel11;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel12;
        private System.Windows.Forms.Label PackageAdjLbl;
        private System.Windows.Forms.Button PackgeAdjBtn;
        private System.Windows.Forms.Button VoidPackageAdjBtn;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel13;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox PackageAdjDescriptionTb;
        private System.Windows.Forms.ComboBox PackageAdjTypeCb;
        private System.Windows.Forms.TextBox PackageAdjVATAdjTb;
        private System.Windows.Forms.Button EditVatAdj;
        private Indigo.CollapsibleGroupBox ItemAdjGB;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        private System.Windows.Forms.Label ItemAdjLbl;
        private System.Windows.Forms.Button ItemAdjBtn;
        private System.Windows.Forms.Button VoidItemAdjBtn;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox AdjDescriptionTb;
        private System.Windows.Forms.TextBox AdjAmountTb;
        private System.Windows.Forms.ComboBox AdjTypeCb;
        private System.Windows.Forms.ComboBox AdjVatInfoCb;


         public ServiceReceiptForm(OPOS.CO pCO)
             : base(pCO)
        {
            //initialize
            InitializeComponent();

            ItemGB.InitSize();
            ItemAdjGB.InitSize();
            PackageAdjGB.InitSize();
            SubtotalGB.InitSize();
            SubtotalAdjGB.InitSize();
            TotalGB.InitSize();
            VoidRcptGB.InitSize();
            NotPaidGB.InitSize();
            TaxIDGB.InitSize();
            MessageGB.InitSize();

            QttDecimalPlaces = 0;
            CurDecimalPlaces = 0;
            DecimalPlaces = 2;
            LastItemTotal = 0;
            Total_total_decimal = 0;

            Enabled = false;
            // initialize input field content
            UpdateItemLabel();
            UpdateItemAdjLabel();
            UpdatePackageAdjLabel();
            UpdateSubtotalLabel();
            UpdateSubtotalAdjLabel();
            UpdateTotalLabel();
            UpdateVoidLabel();
            UpdateNotPaidLabel();
            UpdateTaxIDLabel();
            UpdateMessageLabel();
            
            mCO.ReInitEvent += mCO_ReInitEvent;
            CollapseAll();

        }

        void mCO_ReInitEvent()
        {
            init();
        }

        public override void CollapseAll()
        {
            ItemGB.IsCollapsed = true;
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


        public override string TreeParent
        {
            get { return Strings.IDS_TREE_DOCUMENTS; }
        }


        public void init()  // init combo and disable buttons appropriately
        {
            AdjTypeCb.Items.Clear();
            PackageAdjTypeCb.Items.Clear();
            SubtotalAdjTypeCb.Items.Clear();
            ItemVatInfoCb.Items.Clear();
            AdjVatInfoCb.Items.Clear();
            TotalDescCb.Items.Clear();

            if (ItemQuantityTb.Text == "")
            {
                ItemQuantityTb.Text = Math.Round(1.2345, DecimalPlaces).ToString();
            }
            if (ItemUnitPriceTb.Text == "")
            {
                ItemUnitPriceTb.Text = Math.Round(1.23, DecimalPlaces).ToString();
            }
            if (ItemPriceTb.Text == "")
            {
                ItemPriceTb.Text = Math.Round(1.23, DecimalPlaces).ToString();
            }

            QttDecimalPlaces = mCO.QuantityDecimalPlaces;
            CurDecimalPlaces = mCO.AmountDecimalPlaces;

            if (mCO.CapHasVatTable)
            {
                string[] vatnames = mCO.GetVatNames();
                ItemVatInfoCb.Items.Clear();
                AdjVatInfoCb.Items.Clear();
                ItemVatInfoCb.Items.AddRange(vatnames);
                AdjVatInfoCb.Items.AddRange(vatnames);
                if (ItemVatInfoCb.Items.Count != 0)
                {
                    ItemVatInfoCb.SelectedIndex = 0;
                    AdjVatInfoCb.SelectedIndex = 0;
                }
            }

            if (mCO.CapAmountAdjustment)
            {
                AdjTypeCb.Items.Add(OPOS.ADJUSTMENT_TYPE.FPTR_AT_AMOUNT_DISCOUNT.ToString());
                if (mCO.CapPositiveAdjustment)
                    AdjTypeCb.Items.Add(OPOS.ADJUSTMENT_TYPE.FPTR_AT_AMOUNT_SURCHARGE.ToString());
            }
            if (mCO.CapPercentAdjustment)
            {
                AdjTypeCb.Items.Add(OPOS.ADJUSTMENT_TYPE.FPTR_AT_PERCENTAGE_DISCOUNT.ToString());
                if (mCO.CapPositiveAdjustment)
                    AdjTypeCb.Items.Add(OPOS.ADJUSTMENT_TYPE.FPTR_AT_PERCENTAGE_SURCHARGE.ToString());
            }
            if (AdjTypeCb.Items.Count != 0)
            {
                AdjTypeCb.SelectedIndex = AdjTypeCb.Items.Count > 2 ? 2 : 0;
            }

            if (mCO.CapPackageAdjustment)
            {
                PackageAdjTypeCb.Items.Add(OPOS.ADJUSTMENT_TYPE.FPTR_AT_AMOUNT_DISCOUNT.ToString());
                PackageAdjTypeCb.Items.Add(OPOS.ADJUSTMENT_TYPE.FPTR_AT_AMOUNT_SURCHARGE.ToString());
                PackageAdjTypeCb.SelectedIndex = 0;
            }

            if (mCO.CapSubAmountAdjustment)
            {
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
            if (SubtotalAdjTypeCb.Items.Count != 0)
            {
                SubtotalAdjTypeCb.SelectedIndex = 0;
            }
            mCO.FillPredefinedPaymentLines(TotalDescCb);

            PackageAdjGB.Enabled = mCO.CapPackageAdjustment;
            MessageGB.Enabled = mCO.CapAdditionalLines;
            NotPaidGB.Enabled = mCO.CapReceiptNotPaid;
            VoidRcptGB.Enabled = mCO.CapEmptyReceiptIsVoidable;
            VoidSubtotalAdjBtn.Enabled = false;

            if (mCO.DeviceEnabled)
                Enabled = true;
            else
                Enabled = false;
            switch (mCO.PrinterState)
            {
                case OPOS.PrinterStates.FPTR_PS_MONITOR:
                    BeginReceiptBtn.Enabled = true;
                    VoidItemBtn.Enabled = false;
                    PrintItemBtn.Enabled = false;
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
                case OPOS.PrinterStates.FPTR_PS_FISCAL_RECEIPT:
                    BeginReceiptBtn.Enabled = false;
                    VoidItemBtn.Enabled = true;
                    PrintItemBtn.Enabled = true;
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
                case OPOS.PrinterStates.FPTR_PS_FISCAL_RECEIPT_TOTAL:
                    BeginReceiptBtn.Enabled = false;
                    VoidItemBtn.Enabled = false;
                    PrintItemBtn.Enabled = false;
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
                case OPOS.PrinterStates.FPTR_PS_FISCAL_RECEIPT_ENDING:
                    BeginReceiptBtn.Enabled = false;
                    VoidItemBtn.Enabled = false;
                    PrintItemBtn.Enabled = false;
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

		// event received after property value changed
        protected override void PropChanged(OPOS.item_container item)
        {
            switch (item.Get_Type())
            {
                case OPOS.item_container.ITEM_TYPE.IsOpen:
                    break;

                case OPOS.item_container.ITEM_TYPE.Claimed:
                    if (item.As_Claimed ().value)
                        init();
                    break;

                case OPOS.item_container.ITEM_TYPE.DeviceEnabled:
                    if (item.As_DeviceEnabled ().value)
                        Enabled = true;
                    else
                        Enabled = false;
                    break;

                case OPOS.item_container.ITEM_TYPE.PrinterState:
                    switch (item.As_PrinterState ().value)
                    {
                        case OPOS.PrinterStates.FPTR_PS_MONITOR:
                            BeginReceiptBtn.Enabled = true;
                            VoidItemBtn.Enabled = false;
                            PrintItemBtn.Enabled = false;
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

                        case OPOS.PrinterStates.FPTR_PS_FISCAL_RECEIPT:
                            BeginReceiptBtn.Enabled = false;
                            VoidItemBtn.Enabled = true;
                            PrintItemBtn.Enabled = true;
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

                        case OPOS.PrinterStates.FPTR_PS_FISCAL_RECEIPT_TOTAL:
                            BeginReceiptBtn.Enabled = false;
                            VoidItemBtn.Enabled = false;
                            PrintItemBtn.Enabled = false;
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
                        case OPOS.PrinterStates.FPTR_PS_FISCAL_RECEIPT_ENDING:
                            BeginReceiptBtn.Enabled = false;
                            VoidItemBtn.Enabled = false;
                            PrintItemBtn.Enabled = false;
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



        private void BeginReceiptBtn_Click(object sender, System.EventArgs e)
        {
            mCO.SetFiscalReceiptType(OPOS.FISCALRECEIPTTYPES.FPTR_RT_SERVICE);
            if (mCO.ResultCode == OPOS.Errors.OPOS_SUCCESS)
                mCO.BeginFiscalReceipt(PrintHeaderCb.Checked);
        }

        private void PrintItemBtn_Click(object sender, System.EventArgs e)
        {
            decimal quantity = 0, price = 0, unitprice = 0;
            bool error = false;
            try { price = decimal.Parse(ItemPriceTb.Text); }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, Strings.IDS_ERR_PRICE);
                error = true;
            }
            try { quantity = decimal.Parse(ItemQuantityTb.Text); }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, Strings.IDS_ERR_QUANTITY);
                error = true;
            }
            try { unitprice = decimal.Parse(ItemUnitPriceTb.Text); }
            catch (Exception error1)
            {
                MessageBox.Show(error1.Message, Strings.IDS_ERR_UNIT_PRICE);
                error = true;
            }
            if (!error)
            {
                mCO.PrintRecItem(ItemDescriptionTb.Text, price,
                (int)(Math.Round(quantity, 4, MidpointRounding.AwayFromZero) * (decimal)Math.Pow(10, QttDecimalPlaces)),
                ItemVatInfoCb.SelectedIndex, unitprice, ItemUnitNameTb.Text);

                if (!mCO.AsyncMode)
                {
                    if (mCO.ResultCode == OPOS.Errors.OPOS_SUCCESS)
                    {
                        if (unitprice == 0)
                        {
                            if (quantity == 0)
                            {
                                Total_total_decimal += Math.Round(price, DecimalPlaces);
                                LastItemTotal = Math.Round(price, DecimalPlaces);
                            }
                        }
                        else
                        {
                            if (quantity == 0) quantity = 1;
                            Total_total_decimal += Math.Round(Math.Round(quantity, QttDecimalPlaces) * Math.Round(unitprice, DecimalPlaces), DecimalPlaces);
                            LastItemTotal = Math.Round(Math.Round(quantity, QttDecimalPlaces) * Math.Round(unitprice, DecimalPlaces), DecimalPlaces);
                        }
                        TotalPaymentTb.Text = Total_total_decimal.ToString();
                        TotalTotalTb.Text = Total_total_decimal.ToString();
                        UpdateTotalLabel();
                        SubtotalAmountTb.Text = Total_total_decimal.ToString();
                        UpdateSubtotalAdjLabel();
                    }
                }
                else
                {
                    if (unitprice == 0)
                    {
                        if (quantity == 0)
                        {
                            Total_total_decimal += Math.Round(price, DecimalPlaces);
                            LastItemTotal = Math.Round(price, DecimalPlaces);
                        }
                    }
                    else
                    {
                        if (quantity == 0) quantity = 1;
                        Total_total_decimal += Math.Round(Math.Round(quantity, QttDecimalPlaces) * Math.Round(unitprice, DecimalPlaces), DecimalPlaces);
                        LastItemTotal = Math.Round(Math.Round(quantity, QttDecimalPlaces) * Math.Round(unitprice, DecimalPlaces), DecimalPlaces);
                    }
                    TotalPaymentTb.Text = Total_total_decimal.ToString();
                    TotalTotalTb.Text = Total_total_decimal.ToString();
                    UpdateTotalLabel();
                    SubtotalAmountTb.Text = Total_total_decimal.ToString();
                    UpdateSubtotalAdjLabel();
                }
            }
        }
        


        private void VoidItemBtn_Click(object sender, System.EventArgs e)
        {
            decimal quantity = 0, price = 0, unitprice = 0;
            bool error = false;
            try { price = decimal.Parse(ItemPriceTb.Text); }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, Strings.IDS_ERR_PRICE);
                error = true;
            }
            try { quantity = decimal.Parse(ItemQuantityTb.Text); }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, Strings.IDS_ERR_QUANTITY);
                error = true;
            }
            try { unitprice = decimal.Parse(ItemUnitPriceTb.Text); }
            catch (Exception error1)
            {
                MessageBox.Show(error1.Message, Strings.IDS_ERR_CURRENCY);
                error = true;
            }
            if (!error)
            {
                mCO.PrintRecItemVoid(ItemDescriptionTb.Text, price,
                   (int)(quantity * (decimal)Math.Pow(10, QttDecimalPlaces)),
                   ItemVatInfoCb.SelectedIndex, unitprice, ItemUnitNameTb.Text);
                if (!mCO.AsyncMode)
                {
                    if (mCO.ResultCode == OPOS.Errors.OPOS_SUCCESS)
                    {
                        if (unitprice == 0)
                        {
                            if (quantity == 0)
                            {
                                Total_total_decimal -= Math.Round(price, DecimalPlaces);
                                LastItemTotal = Math.Round(price, DecimalPlaces);
                            }
                        }
                        else
                        {
                            if (quantity == 0) quantity = 1;
                            Total_total_decimal -= Math.Round(Math.Round(quantity, QttDecimalPlaces) * Math.Round(unitprice, DecimalPlaces), DecimalPlaces);
                            LastItemTotal = Math.Round(Math.Round(quantity, QttDecimalPlaces) * Math.Round(unitprice, DecimalPlaces), DecimalPlaces);
                        }
                        TotalPaymentTb.Text = Total_total_decimal.ToString();
                        TotalTotalTb.Text = Total_total_decimal.ToString();
                        UpdateTotalLabel();
                        SubtotalAmountTb.Text = Total_total_decimal.ToString();
                        UpdateSubtotalAdjLabel();
                    }
                }
                else
                {
                    if (unitprice == 0)
                    {
                        if (quantity == 0)
                        {
                            Total_total_decimal -= Math.Round(price, DecimalPlaces);
                            LastItemTotal = Math.Round(price, DecimalPlaces);
                        }
                    }
                    else
                    {
                        if (quantity == 0) quantity = 1;
                        Total_total_decimal -= Math.Round(Math.Round(quantity, QttDecimalPlaces) * Math.Round(unitprice, DecimalPlaces), DecimalPlaces);
                        LastItemTotal = Math.Round(Math.Round(quantity, QttDecimalPlaces) * Math.Round(unitprice, DecimalPlaces), DecimalPlaces);
                    }
                    TotalPaymentTb.Text = Total_total_decimal.ToString();
                    TotalTotalTb.Text = Total_total_decimal.ToString();
                    UpdateTotalLabel();
                    SubtotalAmountTb.Text = Total_total_decimal.ToString();
                    UpdateSubtotalAdjLabel();
                }
            }
        }
        


        // update label displaying the call for printRecItem

        private void UpdateItemLabel()
        {
            ItemLbl.Text = "printRecItem( \"" +
            ItemDescriptionTb.Text + "\" , " +
            ItemPriceTb.Text + " , " +
            ItemQuantityTb.Text + " , " +
            ItemVatInfoCb.SelectedIndex.ToString() + " , " +
            ItemUnitPriceTb.Text + " , \"" +
            ItemUnitNameTb.Text + "\" )";
        }
        // item input field content changed - update label
        private void ItemDescriptionTb_TextChanged(object sender, System.EventArgs e)
        {
            UpdateItemLabel();
        }
        // item input field content changed - update label
        private void ItemQuantityTb_TextChanged(object sender, System.EventArgs e)
        {
            UpdateItemLabel();
        }
        // item input field content changed - update label
        private void ItemUnitNameTb_TextChanged(object sender, System.EventArgs e)
        {
            UpdateItemLabel();
        }
        // item input field content changed - update label
        private void ItemUnitPriceTb_TextChanged(object sender, System.EventArgs e)
        {
            UpdateItemLabel();
        }
        // item input field content changed - update label
        private void VatInfoCb_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            UpdateItemLabel();
        }
        // item input field content changed - update label
        private void ItemPriceTb_TextChanged(object sender, System.EventArgs e)
        {
            UpdateItemLabel();
        }






        private void ItemAdjBtn_Click(object sender, System.EventArgs e)
        {
            decimal amount = 0;
            bool error = false;
            try { amount = decimal.Parse(AdjAmountTb.Text); }

            catch (FormatException err)
            {
                MessageBox.Show(err.Message, Strings.IDS_ERR_AMOUNT);
                error = true;
            }
            catch (ArgumentNullException err)
            {
                MessageBox.Show(err.Message, Strings.IDS_ERR_AMOUNT);
                error = true;
            }
            catch (OverflowException err)
            {
                MessageBox.Show(err.Message, Strings.IDS_ERR_AMOUNT);
                error = true;
            }
            if (!error)
            {
                mCO.PrintRecItemAdjustment(AdjustmentType(AdjTypeCb), AdjDescriptionTb.Text, amount, AdjVatInfoCb.SelectedIndex);
                if (!mCO.AsyncMode)
                {
                    if (mCO.ResultCode == OPOS.Errors.OPOS_SUCCESS)
                    {
                        switch ((OPOS.ADJUSTMENT_TYPE)AdjustmentType(AdjTypeCb))
                        {
                            case OPOS.ADJUSTMENT_TYPE.FPTR_AT_AMOUNT_DISCOUNT:
                                Total_total_decimal -= Math.Round(Math.Round(amount, DecimalPlaces), DecimalPlaces);
                                break;
                            case OPOS.ADJUSTMENT_TYPE.FPTR_AT_AMOUNT_SURCHARGE:
                                Total_total_decimal += Math.Round(Math.Round(amount, DecimalPlaces), DecimalPlaces);
                                break;
                            case OPOS.ADJUSTMENT_TYPE.FPTR_AT_PERCENTAGE_DISCOUNT:
                                decimal discount = Math.Round((LastItemTotal / 100) * Math.Round(amount, 4), DecimalPlaces);
                                LastItemTotal -= discount;
                                Total_total_decimal -= discount;
                                break;
                            case OPOS.ADJUSTMENT_TYPE.FPTR_AT_PERCENTAGE_SURCHARGE:
                                decimal surcharge = Math.Round((LastItemTotal / 100) * Math.Round(amount, 4), DecimalPlaces);
                                LastItemTotal += surcharge;
                                Total_total_decimal += surcharge;
                                break;
                        }
                        TotalPaymentTb.Text = Total_total_decimal.ToString();
                        TotalTotalTb.Text = Total_total_decimal.ToString();
                        UpdateTotalLabel();
                        SubtotalAmountTb.Text = Total_total_decimal.ToString();
                        UpdateSubtotalAdjLabel();
                    }
                }
                else
                {
                    switch ((OPOS.ADJUSTMENT_TYPE)AdjustmentType(AdjTypeCb))
                    {
                        case OPOS.ADJUSTMENT_TYPE.FPTR_AT_AMOUNT_DISCOUNT:
                            Total_total_decimal -= Math.Round(Math.Round(amount, DecimalPlaces), DecimalPlaces);
                            break;
                        case OPOS.ADJUSTMENT_TYPE.FPTR_AT_AMOUNT_SURCHARGE:
                            Total_total_decimal += Math.Round(Math.Round(amount, DecimalPlaces), DecimalPlaces);
                            break;
                        case OPOS.ADJUSTMENT_TYPE.FPTR_AT_PERCENTAGE_DISCOUNT:
                            decimal discount = Math.Round((LastItemTotal / 100) * Math.Round(amount, 4), DecimalPlaces);
                            LastItemTotal -= discount;
                            Total_total_decimal -= discount;
                            break;
                        case OPOS.ADJUSTMENT_TYPE.FPTR_AT_PERCENTAGE_SURCHARGE:
                            decimal surcharge = Math.Round((LastItemTotal / 100) * Math.Round(amount, 4), DecimalPlaces);
                            LastItemTotal += surcharge;
                            Total_total_decimal += surcharge;
                            break;
                    }
                    TotalPaymentTb.Text = Total_total_decimal.ToString();
                    TotalTotalTb.Text = Total_total_decimal.ToString();
                    UpdateTotalLabel();
                    SubtotalAmountTb.Text = Total_total_decimal.ToString();
                    UpdateSubtotalAdjLabel();
                }
            }
        }
        


        private void VoidItemAdjBtn_Click(object sender, System.EventArgs e)
        {
            decimal amount = 0;
            bool error = false;
            try { amount = decimal.Parse(AdjAmountTb.Text); }

            catch (FormatException err)
            {
                MessageBox.Show(err.Message, Strings.IDS_ERR_AMOUNT);
                error = true;
            }
            catch (ArgumentNullException err)
            {
                MessageBox.Show(err.Message, Strings.IDS_ERR_AMOUNT);
                error = true;
            }
            catch (OverflowException err)
            {
                MessageBox.Show(err.Message, Strings.IDS_ERR_AMOUNT);
                error = true;
            }
            if (!error)
            {
                mCO.PrintRecItemAdjustmentVoid(AdjustmentType(AdjTypeCb), AdjDescriptionTb.Text, amount, AdjVatInfoCb.SelectedIndex);
                if (!mCO.AsyncMode)
                {
                    if (mCO.ResultCode == OPOS.Errors.OPOS_SUCCESS)
                    {
                        switch ((OPOS.ADJUSTMENT_TYPE)AdjustmentType(AdjTypeCb))
                        {
                            case OPOS.ADJUSTMENT_TYPE.FPTR_AT_AMOUNT_DISCOUNT:
                                Total_total_decimal += Math.Round(Math.Round(amount, DecimalPlaces), DecimalPlaces);
                                break;
                            case OPOS.ADJUSTMENT_TYPE.FPTR_AT_AMOUNT_SURCHARGE:
                                Total_total_decimal -= Math.Round(Math.Round(amount, DecimalPlaces), DecimalPlaces);
                                break;
                            case OPOS.ADJUSTMENT_TYPE.FPTR_AT_PERCENTAGE_DISCOUNT:
                                decimal discount = amount == 100 ? 0 : LastItemTotal * 100 / (100 - amount) - LastItemTotal;
                                LastItemTotal += Math.Round(discount, DecimalPlaces);
                                Total_total_decimal += Math.Round(discount, DecimalPlaces);
                                break;
                            case OPOS.ADJUSTMENT_TYPE.FPTR_AT_PERCENTAGE_SURCHARGE:
                                decimal surcharge = LastItemTotal - Math.Round(LastItemTotal * 100 / (100 + Math.Round(amount, 4)), DecimalPlaces);
                                LastItemTotal -= Math.Round(surcharge, DecimalPlaces);
                                Total_total_decimal -= Math.Round(surcharge, DecimalPlaces);
                                break;
                        }
                        TotalPaymentTb.Text = Total_total_decimal.ToString();
                        TotalTotalTb.Text = Total_total_decimal.ToString();
                        UpdateTotalLabel();
                        SubtotalAmountTb.Text = Total_total_decimal.ToString();
                        UpdateSubtotalAdjLabel();
                    }
                }
                else
                {
                    switch ((OPOS.ADJUSTMENT_TYPE)AdjustmentType(AdjTypeCb))
                    {
                        case OPOS.ADJUSTMENT_TYPE.FPTR_AT_AMOUNT_DISCOUNT:
                            Total_total_decimal += Math.Round(Math.Round(amount, DecimalPlaces), DecimalPlaces);
                            break;
                        case OPOS.ADJUSTMENT_TYPE.FPTR_AT_AMOUNT_SURCHARGE:
                            Total_total_decimal -= Math.Round(Math.Round(amount, DecimalPlaces), DecimalPlaces);
                            break;
                        case OPOS.ADJUSTMENT_TYPE.FPTR_AT_PERCENTAGE_DISCOUNT:
                            decimal discount = amount == 100 ? 0 : LastItemTotal * 100 / (100 - amount) - LastItemTotal;
                            LastItemTotal += Math.Round(discount, DecimalPlaces);
                            Total_total_decimal += Math.Round(discount, DecimalPlaces);
                            break;
                        case OPOS.ADJUSTMENT_TYPE.FPTR_AT_PERCENTAGE_SURCHARGE:
                            decimal surcharge = LastItemTotal - Math.Round(LastItemTotal * 100 / (100 + Math.Round(amount, 4)), DecimalPlaces);
                            LastItemTotal -= Math.Round(surcharge, DecimalPlaces);
                            Total_total_decimal -= Math.Round(surcharge, DecimalPlaces);
                            break;
                    }
                    TotalPaymentTb.Text = Total_total_decimal.ToString();
                    TotalTotalTb.Text = Total_total_decimal.ToString();
                    UpdateTotalLabel();
                    SubtotalAmountTb.Text = Total_total_decimal.ToString();
                    UpdateSubtotalAdjLabel();
                }
            }
        }


        private void UpdateItemAdjLabel()
        {
            ItemAdjLbl.Text = "printRecItemAdjustment( " +
            ((OPOS.ADJUSTMENT_TYPE)AdjustmentType(AdjTypeCb)).ToString() + " , \"" +
            AdjDescriptionTb.Text + "\" , " +
            AdjAmountTb.Text.ToString() + " , " +
            AdjVatInfoCb.SelectedIndex.ToString() + " )";
        }

        /// <summary>
        /// item input field content changed - update label
        /// </summary>
        private void AdjDescriptionTb_TextChanged(object sender, System.EventArgs e)
        {
            UpdateItemAdjLabel();
        }
        // item input field content changed - update label
        private void AdjAmountTb_TextChanged(object sender, System.EventArgs e)
        {
            UpdateItemAdjLabel();
        }
        // item input field content changed - update label
        private void AdjTypeCb_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            UpdateItemAdjLabel();
        }
        // item input field content changed - update label
        private void AdjVatInfoCb_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            UpdateItemAdjLabel();
        }




        private void UpdatePackageAdjLabel()
        {
            PackageAdjLbl.Text = "printRecPackageAdjustment( " +
            ((OPOS.ADJUSTMENT_TYPE)(PackageAdjTypeCb.SelectedIndex + 1)).ToString() + " , \"" +
            PackageAdjDescriptionTb.Text + "\" , \"" +
            PackageAdjVATAdjTb.Text.ToString() + "\" )";
        }
        // package adj input field content changed - update label
        private void PackageAdjDescriptionTb_TextChanged(object sender, System.EventArgs e)
        {
            UpdatePackageAdjLabel();
        }
        // package adj input field content changed - update label
        private void PackageAdjTypeCb_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            UpdatePackageAdjLabel();
        }
        // package adj input field content changed - update label
        private void PackageAdjVATAdjTb_TextChanged(object sender, System.EventArgs e)
        {
            UpdatePackageAdjLabel();
        }


        

        private void PackgeAdjBtn_Click(object sender, System.EventArgs e)
        {
        }

        private void VoidPackageAdjBtn_Click(object sender, System.EventArgs e)
        {
        }
        


        private void EditVatAdj_Click(object sender, System.EventArgs e)
        {
        }

        private void SubtotalBtn_Click(object sender, System.EventArgs e)
        {
            decimal amount = 0;
            bool error = false;
            try { amount = decimal.Parse(SubtotalAmountTb.Text); }
            catch (FormatException err)
            {
                MessageBox.Show(err.Message, Strings.IDS_ERR_AMOUNT);
                error = true;
            }
            catch (ArgumentNullException err)
            {
                MessageBox.Show(err.Message, Strings.IDS_ERR_AMOUNT);
                error = true;
            }
            catch (OverflowException err)
            {
                MessageBox.Show(err.Message, Strings.IDS_ERR_AMOUNT);
                error = true;
            }
            if (!error)
            {
                mCO.SetCheckTotal(SubtotalCheckTotalCb.Checked);
                mCO.PrintRecSubtotal(amount);
            }
        }
        
        // label showing printRecSubtotal call
        private void UpdateSubtotalLabel()
        {
            SubtotalLbl.Text = "printRecSubtotal( " +
            SubtotalAmountTb.Text + " )";
        }
        // subtotal input field content changed - update label
        private void SubtotalAmountTb_TextChanged(object sender, System.EventArgs e)
        {
            UpdateSubtotalLabel();
        }




        private void SubtotalAdjBtn_Click(object sender, System.EventArgs e)
        {
            decimal amount = 0;
            bool error = false;
            try { amount = decimal.Parse(SubtotalAdjAmountTb.Text); }
            catch (FormatException err)
            {
                MessageBox.Show(err.Message, Strings.IDS_ERR_QUANTITY);
                error = true;
            }
            catch (ArgumentNullException err)
            {
                MessageBox.Show(err.Message, Strings.IDS_ERR_QUANTITY);
                error = true;
            }
            catch (OverflowException err)
            {
                MessageBox.Show(err.Message, Strings.IDS_ERR_QUANTITY);
                error = true;
            }

            if (!error)
            {
                mCO.PrintRecSubtotalAdjustment(AdjustmentType(SubtotalAdjTypeCb), SubtotalAdjDescriptionTb.Text, amount);
                if (!mCO.AsyncMode)
                {
                    if (mCO.ResultCode == OPOS.Errors.OPOS_SUCCESS)
                    {
                        switch ((OPOS.ADJUSTMENT_TYPE)AdjustmentType(SubtotalAdjTypeCb))
                        {
                            case OPOS.ADJUSTMENT_TYPE.FPTR_AT_AMOUNT_DISCOUNT:
                                Total_total_decimal -= Math.Round(Math.Round(amount, DecimalPlaces), DecimalPlaces);
                                break;
                            case OPOS.ADJUSTMENT_TYPE.FPTR_AT_AMOUNT_SURCHARGE:
                                Total_total_decimal += Math.Round(Math.Round(amount, DecimalPlaces), DecimalPlaces);
                                break;
                            case OPOS.ADJUSTMENT_TYPE.FPTR_AT_PERCENTAGE_DISCOUNT:
                                decimal discount = Math.Round(Total_total_decimal / 100 * Math.Round(amount, 4), DecimalPlaces);
                                Total_total_decimal -= discount;
                                break;
                            case OPOS.ADJUSTMENT_TYPE.FPTR_AT_PERCENTAGE_SURCHARGE:
                                decimal surcharge = Math.Round(Total_total_decimal / 100 * Math.Round(amount, 4), DecimalPlaces);
                                Total_total_decimal += surcharge;
                                break;
                        }
                        TotalPaymentTb.Text = Total_total_decimal.ToString();
                        TotalTotalTb.Text = Total_total_decimal.ToString();
                        UpdateTotalLabel();
                        SubtotalAmountTb.Text = Total_total_decimal.ToString();
                        UpdateSubtotalAdjLabel();
                    }
                }
                else
                {
                    switch ((OPOS.ADJUSTMENT_TYPE)AdjustmentType(SubtotalAdjTypeCb))
                    {
                        case OPOS.ADJUSTMENT_TYPE.FPTR_AT_AMOUNT_DISCOUNT:
                            Total_total_decimal -= Math.Round(Math.Round(amount, DecimalPlaces), DecimalPlaces);
                            break;
                        case OPOS.ADJUSTMENT_TYPE.FPTR_AT_AMOUNT_SURCHARGE:
                            Total_total_decimal += Math.Round(Math.Round(amount, DecimalPlaces), DecimalPlaces);
                            break;
                        case OPOS.ADJUSTMENT_TYPE.FPTR_AT_PERCENTAGE_DISCOUNT:
                            decimal discount = Math.Round(Total_total_decimal / 100 * Math.Round(amount, 4), DecimalPlaces);
                            Total_total_decimal -= discount;
                            break;
                        case OPOS.ADJUSTMENT_TYPE.FPTR_AT_PERCENTAGE_SURCHARGE:
                            decimal surcharge = Math.Round(Total_total_decimal / 100 * Math.Round(amount, 4), DecimalPlaces);
                            Total_total_decimal += surcharge;
                            break;
                    }
                    TotalPaymentTb.Text = Total_total_decimal.ToString();
                    TotalTotalTb.Text = Total_total_decimal.ToString();
                    UpdateTotalLabel();
                    SubtotalAmountTb.Text = Total_total_decimal.ToString();
                    UpdateSubtotalAdjLabel();
                }
            }
        }

        private void VoidSubtotalAdjBtn_Click(object sender, System.EventArgs e)
        {
            decimal amount = 0;
            bool error = false;
            try { amount = decimal.Parse(SubtotalAdjAmountTb.Text); }
            catch (FormatException err)
            {
                MessageBox.Show(err.Message, Strings.IDS_ERR_QUANTITY);
                error = true;
            }
            catch (ArgumentNullException err)
            {
                MessageBox.Show(err.Message, Strings.IDS_ERR_QUANTITY);
                error = true;
            }
            catch (OverflowException err)
            {
                MessageBox.Show(err.Message, Strings.IDS_ERR_QUANTITY);
                error = true;
            }
            if (!error)
            {
                // A percentage works back from the adjusted total to the one before it; 100
                // percent left nothing to work back from.
                mCO.PrintRecSubtotalAdjustVoid(AdjustmentType(SubtotalAdjTypeCb), amount);
                if (!mCO.AsyncMode)
                {
                    if (mCO.ResultCode == OPOS.Errors.OPOS_SUCCESS)
                    {
                        switch ((OPOS.ADJUSTMENT_TYPE)AdjustmentType(SubtotalAdjTypeCb))
                        {
                            case OPOS.ADJUSTMENT_TYPE.FPTR_AT_AMOUNT_DISCOUNT:
                                Total_total_decimal += Math.Round(Math.Round(amount, DecimalPlaces), DecimalPlaces);
                                break;
                            case OPOS.ADJUSTMENT_TYPE.FPTR_AT_AMOUNT_SURCHARGE:
                                Total_total_decimal -= Math.Round(Math.Round(amount, DecimalPlaces), DecimalPlaces);
                                break;
                            case OPOS.ADJUSTMENT_TYPE.FPTR_AT_PERCENTAGE_DISCOUNT:
                                decimal discount = amount == 100 ? 0 : Math.Round(Total_total_decimal * 100 / (100 - amount) - Total_total_decimal, DecimalPlaces);
                                Total_total_decimal += discount;
                                break;
                            case OPOS.ADJUSTMENT_TYPE.FPTR_AT_PERCENTAGE_SURCHARGE:
                                decimal surcharge = Total_total_decimal - Math.Round(Total_total_decimal * 100 / (100 + Math.Round(amount, 4)), DecimalPlaces);
                                Total_total_decimal -= surcharge;
                                break;
                        }
                        TotalPaymentTb.Text = Total_total_decimal.ToString();
                        TotalTotalTb.Text = Total_total_decimal.ToString();
                        UpdateTotalLabel();
                        SubtotalAmountTb.Text = Total_total_decimal.ToString();
                        UpdateSubtotalAdjLabel();
                    }
                }
                else
                {
                    switch ((OPOS.ADJUSTMENT_TYPE)AdjustmentType(SubtotalAdjTypeCb))
                    {
                        case OPOS.ADJUSTMENT_TYPE.FPTR_AT_AMOUNT_DISCOUNT:
                            Total_total_decimal += Math.Round(Math.Round(amount, DecimalPlaces), DecimalPlaces);
                            break;
                        case OPOS.ADJUSTMENT_TYPE.FPTR_AT_AMOUNT_SURCHARGE:
                            Total_total_decimal -= Math.Round(Math.Round(amount, DecimalPlaces), DecimalPlaces);
                            break;
                        case OPOS.ADJUSTMENT_TYPE.FPTR_AT_PERCENTAGE_DISCOUNT:
                            decimal discount = amount == 100 ? 0 : Math.Round(Total_total_decimal * 100 / (100 - amount) - Total_total_decimal, DecimalPlaces);
                            Total_total_decimal += discount;
                            break;
                        case OPOS.ADJUSTMENT_TYPE.FPTR_AT_PERCENTAGE_SURCHARGE:
                            decimal surcharge = Total_total_decimal - Math.Round(Total_total_decimal * 100 / (100 + Math.Round(amount, 4)), DecimalPlaces);
                            Total_total_decimal -= surcharge;
                            break;
                    }
                    TotalPaymentTb.Text = Total_total_decimal.ToString();
                    TotalTotalTb.Text = Total_total_decimal.ToString();
                    UpdateTotalLabel();
                    SubtotalAmountTb.Text = Total_total_decimal.ToString();
                    UpdateSubtotalAdjLabel();
                }
            }
        }



        // label showing printRecSubtotalAdj call
        private void UpdateSubtotalAdjLabel()
        {
            SubtotalAdjLbl.Text = "printRecSubtotalAdjustment( " +
            (OPOS.ADJUSTMENT_TYPE)AdjustmentType(SubtotalAdjTypeCb) + " , \"" +
            SubtotalAdjDescriptionTb.Text + "\" , " +
            SubtotalAdjAmountTb.Text + " )";
        }
        // subtotal adjustment input field content changed - update label
        private void SubtotalAdjDescriptionTb_TextChanged(object sender, System.EventArgs e)
        {
            UpdateSubtotalAdjLabel();
        }
        // subtotal adjustment input field content changed - update label
        private void SubtotalAdjAmountTb_TextChanged(object sender, System.EventArgs e)
        {
            UpdateSubtotalAdjLabel();
        }
        // subtotal adjustment input field content changed - update label
        private void SubtotalAdjTypeCb_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            UpdateSubtotalAdjLabel();
        }







        private void TotalBtn_Click(object sender, System.EventArgs e)
        {
            decimal payment = 0;
            bool error = false;
            decimal total = 0;
            try { total = decimal.Parse(TotalTotalTb.Text); }
            catch (FormatException err)
            {
                MessageBox.Show(err.Message, Strings.IDS_ERR_TOTAL);
                error = true;
            }
            catch (ArgumentNullException err)
            {
                MessageBox.Show(err.Message, Strings.IDS_ERR_TOTAL);
                error = true;
            }
            catch (OverflowException err)
            {
                MessageBox.Show(err.Message, Strings.IDS_ERR_TOTAL);
                error = true;
            }
            try { payment = decimal.Parse(TotalPaymentTb.Text); }
            catch (FormatException err)
            {
                MessageBox.Show(err.Message, Strings.IDS_ERR_PAYMENT);
                error = true;
            }
            catch (ArgumentNullException err)
            {
                MessageBox.Show(err.Message, Strings.IDS_ERR_PAYMENT);
                error = true;
            }
            catch (OverflowException err)
            {
                MessageBox.Show(err.Message, Strings.IDS_ERR_PAYMENT);
                error = true;
            }
            if (!error)
            {
                mCO.SetCheckTotal(TotalCheckTotalCb.Checked);
                mCO.PrintRecTotal(total, payment, TotalDescCb.Text);
            }
        }
        


        // label showing printRecTotal call
        private void UpdateTotalLabel()
        {
            TotalLbl.Text = "printRecTotal( " +
            TotalTotalTb.Text + " , " +
            TotalPaymentTb.Text + " , \"" +
            TotalDescCb.Text + "\" )";
        }
        private void TotalDescCb_TextChanged(object sender, System.EventArgs e)
        {
        	UpdateTotalLabel();
        }
        // total input field content changed - update label
        private void TotalPayment_TextChanged(object sender, System.EventArgs e)
        {
            UpdateTotalLabel();
        }
        // total input field content changed - update label
        private void TotalTotal_TextChanged(object sender, System.EventArgs e)
        {
            UpdateTotalLabel();
        }







        private void VoidRcptBtn_Click(object sender, System.EventArgs e)
        {
            mCO.PrintRecVoid(VoidDescriptionTb.Text);
        }
        
        // label showing printRecVoid call
        private void UpdateVoidLabel()
        {
            VoidLbl.Text = "printRecVoid( \"" +
            VoidDescriptionTb.Text + "\" )";
        }
        // field content changed - update label
        private void VoidDescriptionTb_TextChanged(object sender, System.EventArgs e)
        {
            UpdateVoidLabel();
        }








        private void NotPaidBtn_Click(object sender, System.EventArgs e)
        {
            decimal amount = 0;
            bool error = false;
            try { amount = decimal.Parse(NotPaidAmountTb.Text); }
            catch (FormatException err)
            {
                MessageBox.Show(err.Message, Strings.IDS_ERR_AMOUNT);
                error = true;
            }
            catch (ArgumentNullException err)
            {
                MessageBox.Show(err.Message, Strings.IDS_ERR_AMOUNT);
                error = true;
            }
            catch (OverflowException err)
            {
                MessageBox.Show(err.Message, Strings.IDS_ERR_AMOUNT);
                error = true;
            }
            if (!error)
            {
                mCO.PrintRecNotPaid(NotPaidDescriptionTb.Text, amount);
            }
        }
        
        // label showing printRecNotPaid call
        private void UpdateNotPaidLabel()
        {
            NotPaidLbl.Text = "printRecNotPaid( \"" +
            NotPaidDescriptionTb.Text + "\" , " +
            NotPaidAmountTb.Text + " )";
        }
        // field content changed - update label
        private void NotPaidDescriptionTb_TextChanged(object sender, System.EventArgs e)
        {
            UpdateNotPaidLabel();
        }
        // field content changed - update label
        private void NotPaidAmountTb_TextChanged(object sender, System.EventArgs e)
        {
            UpdateNotPaidLabel();
        }





        private void TaxIDBtn_Click(object sender, System.EventArgs e)
        {
            mCO.PrintRecTaxID(TaxIDTb.Text);
        }
        
        // label showing printRecTaxID call
        private void UpdateTaxIDLabel()
        {
            TaxIDLbl.Text = "printRecTaxID( \"" +
            TaxIDTb.Text + "\" )";
        }
        // field content changed - update label
        private void TaxIDTb_TextChanged(object sender, System.EventArgs e)
        {
            UpdateTaxIDLabel();
        }




        private void MessageBtn_Click(object sender, System.EventArgs e)
        {
            mCO.PrintRecMessage(MessageTb.Text);
        }
        
        // label showing printRecMessage call
        private void UpdateMessageLabel()
        {
            MessageLbl.Text = "printRecMessage( \"" +
            MessageTb.Text + "\" )";
        }
        // field content changed - update label
        private void MessageTb_TextChanged(object sender, System.EventArgs e)
        {
            UpdateMessageLabel();
        }



        private void EndRcptBtn_Click(object sender, System.EventArgs e)
        {
            mCO.EndFiscalReceipt(EndRcptPrintHeaderCb.Checked);
            LastItemTotal = 0;
            SubtotalAmountTb.Text = "0";
            UpdateSubtotalLabel();
            Total_total_decimal = 0;
            TotalPaymentTb.Text = Total_total_decimal.ToString();
            TotalTotalTb.Text = Total_total_decimal.ToString();
            UpdateTotalLabel();

        }
        
    }
}
