namespace ValvoVel.Forms.FunctionForms
{
    partial class RefundForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RefundForm));
            this.BeginRcptGB = new System.Windows.Forms.GroupBox();
            this.BeginReceiptBtn = new System.Windows.Forms.Button();
            this.PrintHeaderCb = new System.Windows.Forms.CheckBox();
            this.RefundGB = new Indigo.CollapsibleGroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.RefundLbl = new System.Windows.Forms.Label();
            this.PrintRefundBtn = new System.Windows.Forms.Button();
            this.VoidRefundBtn = new System.Windows.Forms.Button();
            this.ItemDownLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.RefundDescriptionTb = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.RefundVatInfoCb = new System.Windows.Forms.ComboBox();
            this.label33 = new System.Windows.Forms.Label();
            this.RefundAmountTb = new System.Windows.Forms.TextBox();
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
            this.BeginRcptGB.SuspendLayout();
            this.RefundGB.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.ItemDownLayoutPanel.SuspendLayout();
            this.SubtotalAdjGB.SuspendLayout();
            this.tableLayoutPanel17.SuspendLayout();
            this.tableLayoutPanel18.SuspendLayout();
            this.tableLayoutPanel19.SuspendLayout();
            this.SubtotalGB.SuspendLayout();
            this.tableLayoutPanel14.SuspendLayout();
            this.tableLayoutPanel15.SuspendLayout();
            this.tableLayoutPanel16.SuspendLayout();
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
            this.TotalGB.SuspendLayout();
            this.tableLayoutPanel20.SuspendLayout();
            this.tableLayoutPanel21.SuspendLayout();
            this.tableLayoutPanel22.SuspendLayout();
            this.VoidGB.SuspendLayout();
            this.myTableLayout1.SuspendLayout();
            this.myTableLayout2.SuspendLayout();
            this.myTableLayout3.SuspendLayout();
            this.SuspendLayout();
            // 
            // BeginRcptGB
            // 
            this.BeginRcptGB.Controls.Add(this.BeginReceiptBtn);
            this.BeginRcptGB.Controls.Add(this.PrintHeaderCb);
            resources.ApplyResources(this.BeginRcptGB, "BeginRcptGB");
            this.BeginRcptGB.Name = "BeginRcptGB";
            this.BeginRcptGB.TabStop = false;
            // 
            // BeginReceiptBtn
            // 
            resources.ApplyResources(this.BeginReceiptBtn, "BeginReceiptBtn");
            this.BeginReceiptBtn.BackColor = System.Drawing.SystemColors.Control;
            this.BeginReceiptBtn.Name = "BeginReceiptBtn";
            this.BeginReceiptBtn.UseVisualStyleBackColor = true;
            this.BeginReceiptBtn.Click += new System.EventHandler(this.BeginReceiptBtn_Click);
            // 
            // PrintHeaderCb
            // 
            resources.ApplyResources(this.PrintHeaderCb, "PrintHeaderCb");
            this.PrintHeaderCb.Checked = true;
            this.PrintHeaderCb.CheckState = System.Windows.Forms.CheckState.Checked;
            this.PrintHeaderCb.Name = "PrintHeaderCb";
            this.PrintHeaderCb.UseVisualStyleBackColor = true;
            // 
            // RefundGB
            // 
            this.RefundGB.Controls.Add(this.tableLayoutPanel2);
            resources.ApplyResources(this.RefundGB, "RefundGB");
            this.RefundGB.MinimumSize = new System.Drawing.Size(0, 50);
            this.RefundGB.Name = "RefundGB";
            this.RefundGB.TabStop = false;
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
            this.tableLayoutPanel3.Controls.Add(this.RefundLbl, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.PrintRefundBtn, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.VoidRefundBtn, 1, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // RefundLbl
            // 
            resources.ApplyResources(this.RefundLbl, "RefundLbl");
            this.RefundLbl.Name = "RefundLbl";
            // 
            // PrintRefundBtn
            // 
            resources.ApplyResources(this.PrintRefundBtn, "PrintRefundBtn");
            this.PrintRefundBtn.BackColor = System.Drawing.SystemColors.Control;
            this.PrintRefundBtn.Name = "PrintRefundBtn";
            this.PrintRefundBtn.UseVisualStyleBackColor = true;
            this.PrintRefundBtn.Click += new System.EventHandler(this.PrintRefundBtn_Click);
            // 
            // VoidRefundBtn
            // 
            resources.ApplyResources(this.VoidRefundBtn, "VoidRefundBtn");
            this.VoidRefundBtn.BackColor = System.Drawing.SystemColors.Control;
            this.VoidRefundBtn.Name = "VoidRefundBtn";
            this.VoidRefundBtn.UseVisualStyleBackColor = true;
            this.VoidRefundBtn.Click += new System.EventHandler(this.VoidRefundBtn_Click);
            // 
            // ItemDownLayoutPanel
            // 
            resources.ApplyResources(this.ItemDownLayoutPanel, "ItemDownLayoutPanel");
            this.ItemDownLayoutPanel.Controls.Add(this.label1, 0, 0);
            this.ItemDownLayoutPanel.Controls.Add(this.RefundDescriptionTb, 0, 1);
            this.ItemDownLayoutPanel.Controls.Add(this.label5, 2, 0);
            this.ItemDownLayoutPanel.Controls.Add(this.RefundVatInfoCb, 2, 1);
            this.ItemDownLayoutPanel.Controls.Add(this.label33, 1, 0);
            this.ItemDownLayoutPanel.Controls.Add(this.RefundAmountTb, 1, 1);
            this.ItemDownLayoutPanel.Name = "ItemDownLayoutPanel";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // RefundDescriptionTb
            // 
            this.RefundDescriptionTb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.RefundDescriptionTb, "RefundDescriptionTb");
            this.RefundDescriptionTb.Name = "RefundDescriptionTb";
            this.RefundDescriptionTb.TextChanged += new System.EventHandler(this.RefundDescriptionTb_TextChanged);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // RefundVatInfoCb
            // 
            resources.ApplyResources(this.RefundVatInfoCb, "RefundVatInfoCb");
            this.RefundVatInfoCb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RefundVatInfoCb.FormattingEnabled = true;
            this.RefundVatInfoCb.Name = "RefundVatInfoCb";
            this.RefundVatInfoCb.SelectedIndexChanged += new System.EventHandler(this.RefundVatInfoCb_SelectedIndexChanged);
            // 
            // label33
            // 
            resources.ApplyResources(this.label33, "label33");
            this.label33.Name = "label33";
            // 
            // RefundAmountTb
            // 
            this.RefundAmountTb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.RefundAmountTb, "RefundAmountTb");
            this.RefundAmountTb.Name = "RefundAmountTb";
            this.RefundAmountTb.TextChanged += new System.EventHandler(this.RefundAmountTb_TextChanged);
            // 
            // SubtotalAdjGB
            // 
            this.SubtotalAdjGB.Controls.Add(this.tableLayoutPanel17);
            resources.ApplyResources(this.SubtotalAdjGB, "SubtotalAdjGB");
            this.SubtotalAdjGB.MinimumSize = new System.Drawing.Size(0, 50);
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
            this.SubtotalAdjBtn.BackColor = System.Drawing.SystemColors.Control;
            this.SubtotalAdjBtn.Name = "SubtotalAdjBtn";
            this.SubtotalAdjBtn.UseVisualStyleBackColor = true;
            this.SubtotalAdjBtn.Click += new System.EventHandler(this.SubtotalAdjBtn_Click);
            // 
            // VoidSubtotalAdjBtn
            // 
            resources.ApplyResources(this.VoidSubtotalAdjBtn, "VoidSubtotalAdjBtn");
            this.VoidSubtotalAdjBtn.BackColor = System.Drawing.SystemColors.Control;
            this.VoidSubtotalAdjBtn.Name = "VoidSubtotalAdjBtn";
            this.VoidSubtotalAdjBtn.UseVisualStyleBackColor = true;
            this.VoidSubtotalAdjBtn.Click += new System.EventHandler(this.VoidSubtotalAdjBtn_Click);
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
            this.SubtotalAdjDescriptionTb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.SubtotalAdjDescriptionTb, "SubtotalAdjDescriptionTb");
            this.SubtotalAdjDescriptionTb.Name = "SubtotalAdjDescriptionTb";
            this.SubtotalAdjDescriptionTb.TextChanged += new System.EventHandler(this.SubtotalAdjDescriptionTb_TextChanged);
            // 
            // SubtotalAdjAmountTb
            // 
            this.SubtotalAdjAmountTb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.SubtotalAdjAmountTb, "SubtotalAdjAmountTb");
            this.SubtotalAdjAmountTb.Name = "SubtotalAdjAmountTb";
            this.SubtotalAdjAmountTb.TextChanged += new System.EventHandler(this.SubtotalAdjAmountTb_TextChanged);
            // 
            // SubtotalAdjTypeCb
            // 
            resources.ApplyResources(this.SubtotalAdjTypeCb, "SubtotalAdjTypeCb");
            this.SubtotalAdjTypeCb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SubtotalAdjTypeCb.FormattingEnabled = true;
            this.SubtotalAdjTypeCb.Name = "SubtotalAdjTypeCb";
            this.SubtotalAdjTypeCb.SelectedIndexChanged += new System.EventHandler(this.SubtotalAdjTypeCb_SelectedIndexChanged);
            // 
            // SubtotalGB
            // 
            this.SubtotalGB.Controls.Add(this.tableLayoutPanel14);
            resources.ApplyResources(this.SubtotalGB, "SubtotalGB");
            this.SubtotalGB.MinimumSize = new System.Drawing.Size(0, 50);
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
            this.SubtotalBtn.BackColor = System.Drawing.SystemColors.Control;
            this.SubtotalBtn.Name = "SubtotalBtn";
            this.SubtotalBtn.UseVisualStyleBackColor = true;
            this.SubtotalBtn.Click += new System.EventHandler(this.SubtotalBtn_Click);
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
            this.SubtotalAmountTb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.SubtotalAmountTb, "SubtotalAmountTb");
            this.SubtotalAmountTb.Name = "SubtotalAmountTb";
            this.SubtotalAmountTb.TextChanged += new System.EventHandler(this.SubtotalAmountTb_TextChanged);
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
            this.EndRcptBtn.BackColor = System.Drawing.SystemColors.Control;
            this.EndRcptBtn.Name = "EndRcptBtn";
            this.EndRcptBtn.UseVisualStyleBackColor = true;
            this.EndRcptBtn.Click += new System.EventHandler(this.EndRcptBtn_Click);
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
            this.MessageGB.MinimumSize = new System.Drawing.Size(0, 50);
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
            this.MessageBtn.BackColor = System.Drawing.SystemColors.Control;
            this.MessageBtn.Name = "MessageBtn";
            this.MessageBtn.UseVisualStyleBackColor = true;
            this.MessageBtn.Click += new System.EventHandler(this.MessageBtn_Click);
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
            this.MessageTb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.MessageTb, "MessageTb");
            this.MessageTb.Name = "MessageTb";
            this.MessageTb.TextChanged += new System.EventHandler(this.MessageTb_TextChanged);
            // 
            // TaxIDGB
            // 
            this.TaxIDGB.Controls.Add(this.tableLayoutPanel29);
            resources.ApplyResources(this.TaxIDGB, "TaxIDGB");
            this.TaxIDGB.MinimumSize = new System.Drawing.Size(0, 50);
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
            this.TaxIDBtn.BackColor = System.Drawing.SystemColors.Control;
            this.TaxIDBtn.Name = "TaxIDBtn";
            this.TaxIDBtn.UseVisualStyleBackColor = true;
            this.TaxIDBtn.Click += new System.EventHandler(this.TaxIDBtn_Click);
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
            this.TaxIDTb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.TaxIDTb, "TaxIDTb");
            this.TaxIDTb.Name = "TaxIDTb";
            this.TaxIDTb.TextChanged += new System.EventHandler(this.TaxIDTb_TextChanged);
            // 
            // NotPaidGB
            // 
            this.NotPaidGB.Controls.Add(this.tableLayoutPanel26);
            resources.ApplyResources(this.NotPaidGB, "NotPaidGB");
            this.NotPaidGB.MinimumSize = new System.Drawing.Size(0, 50);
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
            this.NotPaidBtn.BackColor = System.Drawing.SystemColors.Control;
            this.NotPaidBtn.Name = "NotPaidBtn";
            this.NotPaidBtn.UseVisualStyleBackColor = true;
            this.NotPaidBtn.Click += new System.EventHandler(this.NotPaidBtn_Click);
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
            this.NotPaidDescriptionTb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.NotPaidDescriptionTb, "NotPaidDescriptionTb");
            this.NotPaidDescriptionTb.Name = "NotPaidDescriptionTb";
            this.NotPaidDescriptionTb.TextChanged += new System.EventHandler(this.NotPaidDescriptionTb_TextChanged);
            // 
            // NotPaidAmountTb
            // 
            this.NotPaidAmountTb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.NotPaidAmountTb, "NotPaidAmountTb");
            this.NotPaidAmountTb.Name = "NotPaidAmountTb";
            this.NotPaidAmountTb.TextChanged += new System.EventHandler(this.NotPaidAmountTb_TextChanged);
            // 
            // TotalGB
            // 
            this.TotalGB.Controls.Add(this.tableLayoutPanel20);
            resources.ApplyResources(this.TotalGB, "TotalGB");
            this.TotalGB.MinimumSize = new System.Drawing.Size(0, 50);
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
            this.TotalBtn.BackColor = System.Drawing.SystemColors.Control;
            this.TotalBtn.Name = "TotalBtn";
            this.TotalBtn.UseVisualStyleBackColor = true;
            this.TotalBtn.Click += new System.EventHandler(this.TotalBtn_Click);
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
            this.TotalPaymentTb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.TotalPaymentTb, "TotalPaymentTb");
            this.TotalPaymentTb.Name = "TotalPaymentTb";
            this.TotalPaymentTb.TextChanged += new System.EventHandler(this.TotalPaymentTb_TextChanged);
            // 
            // TotalTotalTb
            // 
            this.TotalTotalTb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.TotalTotalTb, "TotalTotalTb");
            this.TotalTotalTb.Name = "TotalTotalTb";
            this.TotalTotalTb.TextChanged += new System.EventHandler(this.TotalTotalTb_TextChanged);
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
            this.TotalDescCb.TextChanged += new System.EventHandler(this.TotalDescCb_TextChanged);
            // 
            // VoidGB
            // 
            this.VoidGB.Controls.Add(this.myTableLayout1);
            resources.ApplyResources(this.VoidGB, "VoidGB");
            this.VoidGB.MinimumSize = new System.Drawing.Size(0, 50);
            this.VoidGB.Name = "VoidGB";
            this.VoidGB.TabStop = false;
            // 
            // myTableLayout1
            // 
            resources.ApplyResources(this.myTableLayout1, "myTableLayout1");
            this.myTableLayout1.Controls.Add(this.myTableLayout2, 0, 0);
            this.myTableLayout1.Controls.Add(this.myTableLayout3, 0, 1);
            this.myTableLayout1.Name = "myTableLayout1";
            // 
            // myTableLayout2
            // 
            resources.ApplyResources(this.myTableLayout2, "myTableLayout2");
            this.myTableLayout2.Controls.Add(this.VoidRcptBtn, 1, 0);
            this.myTableLayout2.Controls.Add(this.VoidLbl, 0, 0);
            this.myTableLayout2.Name = "myTableLayout2";
            // 
            // VoidRcptBtn
            // 
            resources.ApplyResources(this.VoidRcptBtn, "VoidRcptBtn");
            this.VoidRcptBtn.BackColor = System.Drawing.SystemColors.Control;
            this.VoidRcptBtn.Name = "VoidRcptBtn";
            this.VoidRcptBtn.UseVisualStyleBackColor = true;
            this.VoidRcptBtn.Click += new System.EventHandler(this.VoidRcptBtn_Click);
            // 
            // VoidLbl
            // 
            resources.ApplyResources(this.VoidLbl, "VoidLbl");
            this.VoidLbl.Name = "VoidLbl";
            // 
            // myTableLayout3
            // 
            resources.ApplyResources(this.myTableLayout3, "myTableLayout3");
            this.myTableLayout3.Controls.Add(this.label2, 0, 0);
            this.myTableLayout3.Controls.Add(this.VoidDescTB, 0, 1);
            this.myTableLayout3.Name = "myTableLayout3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // VoidDescTB
            // 
            this.VoidDescTB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.VoidDescTB, "VoidDescTB");
            this.VoidDescTB.Name = "VoidDescTB";
            this.VoidDescTB.TextChanged += new System.EventHandler(this.VoidDescTB_TextChanged);
            // 
            // RefundForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.EndRcptGB);
            this.Controls.Add(this.MessageGB);
            this.Controls.Add(this.TaxIDGB);
            this.Controls.Add(this.NotPaidGB);
            this.Controls.Add(this.TotalGB);
            this.Controls.Add(this.VoidGB);
            this.Controls.Add(this.SubtotalAdjGB);
            this.Controls.Add(this.SubtotalGB);
            this.Controls.Add(this.RefundGB);
            this.Controls.Add(this.BeginRcptGB);
            this.DockAreas = WeifenLuo.WinFormsUI.Docking.DockAreas.Document;
            this.HideOnClose = true;
            this.Name = "RefundForm";
            this.TabText = "Возврат продажи";
            this.BeginRcptGB.ResumeLayout(false);
            this.BeginRcptGB.PerformLayout();
            this.RefundGB.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.ItemDownLayoutPanel.ResumeLayout(false);
            this.ItemDownLayoutPanel.PerformLayout();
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
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox BeginRcptGB;
        private System.Windows.Forms.Button BeginReceiptBtn;
        private System.Windows.Forms.CheckBox PrintHeaderCb;
        private Indigo.CollapsibleGroupBox RefundGB;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label RefundLbl;
        private System.Windows.Forms.Button PrintRefundBtn;
        private System.Windows.Forms.Button VoidRefundBtn;
        private System.Windows.Forms.TableLayoutPanel ItemDownLayoutPanel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox RefundDescriptionTb;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox RefundVatInfoCb;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox RefundAmountTb;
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
        private Indigo.CollapsibleGroupBox VoidGB;
        private System.Windows.Forms.TableLayoutPanel myTableLayout1;
        private System.Windows.Forms.TableLayoutPanel myTableLayout2;
        private System.Windows.Forms.Button VoidRcptBtn;
        private System.Windows.Forms.Label VoidLbl;
        private System.Windows.Forms.TableLayoutPanel myTableLayout3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox VoidDescTB;


    }
}
