namespace ValvoVel.Forms.FunctionForms
{
    partial class MiscPresetsForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MiscPresetsForm));
            this.SetCurrencyGB = new Indigo.CollapsibleGroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.SetCurrBtn = new System.Windows.Forms.Button();
            this.SetCurrLbl = new System.Windows.Forms.Label();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.CurrencyCB = new System.Windows.Forms.ComboBox();
            this.SetDateGB = new Indigo.CollapsibleGroupBox();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.SetDateLbl = new System.Windows.Forms.Label();
            this.SetDateBtn = new System.Windows.Forms.Button();
            this.SynchDateBtn = new System.Windows.Forms.Button();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.DatePcr = new System.Windows.Forms.DateTimePicker();
            this.SetStoreFiscalIDGB = new Indigo.CollapsibleGroupBox();
            this.tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel11 = new System.Windows.Forms.TableLayoutPanel();
            this.SetStoreFiscalIDBtn = new System.Windows.Forms.Button();
            this.SetStoreFiscalIDLbl = new System.Windows.Forms.Label();
            this.tableLayoutPanel12 = new System.Windows.Forms.TableLayoutPanel();
            this.label5 = new System.Windows.Forms.Label();
            this.StoreIDTb = new System.Windows.Forms.TextBox();
            this.SetCurrencyGB.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.SetDateGB.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.SetStoreFiscalIDGB.SuspendLayout();
            this.tableLayoutPanel10.SuspendLayout();
            this.tableLayoutPanel11.SuspendLayout();
            this.tableLayoutPanel12.SuspendLayout();
            this.SuspendLayout();
            // 
            // SetCurrencyGB
            // 
            this.SetCurrencyGB.AccessibleDescription = null;
            this.SetCurrencyGB.AccessibleName = null;
            resources.ApplyResources(this.SetCurrencyGB, "SetCurrencyGB");
            this.SetCurrencyGB.BackgroundImage = null;
            this.SetCurrencyGB.Controls.Add(this.tableLayoutPanel1);
            this.SetCurrencyGB.Font = null;
            this.SetCurrencyGB.MinimumSize = new System.Drawing.Size(0, 50);
            this.SetCurrencyGB.Name = "SetCurrencyGB";
            this.SetCurrencyGB.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AccessibleDescription = null;
            this.tableLayoutPanel1.AccessibleName = null;
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.BackgroundImage = null;
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 0, 1);
            this.tableLayoutPanel1.Font = null;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AccessibleDescription = null;
            this.tableLayoutPanel2.AccessibleName = null;
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.BackgroundImage = null;
            this.tableLayoutPanel2.Controls.Add(this.SetCurrBtn, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.SetCurrLbl, 0, 0);
            this.tableLayoutPanel2.Font = null;
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // SetCurrBtn
            // 
            this.SetCurrBtn.AccessibleDescription = null;
            this.SetCurrBtn.AccessibleName = null;
            resources.ApplyResources(this.SetCurrBtn, "SetCurrBtn");
            this.SetCurrBtn.BackgroundImage = null;
            this.SetCurrBtn.Font = null;
            this.SetCurrBtn.Name = "SetCurrBtn";
            this.SetCurrBtn.UseVisualStyleBackColor = true;
            this.SetCurrBtn.Click += new System.EventHandler(this.SetCurrBtn_Click);
            // 
            // SetCurrLbl
            // 
            this.SetCurrLbl.AccessibleDescription = null;
            this.SetCurrLbl.AccessibleName = null;
            resources.ApplyResources(this.SetCurrLbl, "SetCurrLbl");
            this.SetCurrLbl.Font = null;
            this.SetCurrLbl.Name = "SetCurrLbl";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AccessibleDescription = null;
            this.tableLayoutPanel3.AccessibleName = null;
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.BackgroundImage = null;
            this.tableLayoutPanel3.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.CurrencyCB, 0, 1);
            this.tableLayoutPanel3.Font = null;
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // label1
            // 
            this.label1.AccessibleDescription = null;
            this.label1.AccessibleName = null;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Font = null;
            this.label1.Name = "label1";
            // 
            // CurrencyCB
            // 
            this.CurrencyCB.AccessibleDescription = null;
            this.CurrencyCB.AccessibleName = null;
            resources.ApplyResources(this.CurrencyCB, "CurrencyCB");
            this.CurrencyCB.BackgroundImage = null;
            this.CurrencyCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CurrencyCB.Font = null;
            this.CurrencyCB.FormattingEnabled = true;
            this.CurrencyCB.Name = "CurrencyCB";
            this.CurrencyCB.SelectedIndexChanged += new System.EventHandler(this.CurrencyCB_SelectedIndexChanged);
            // 
            // SetDateGB
            // 
            this.SetDateGB.AccessibleDescription = null;
            this.SetDateGB.AccessibleName = null;
            resources.ApplyResources(this.SetDateGB, "SetDateGB");
            this.SetDateGB.BackgroundImage = null;
            this.SetDateGB.Controls.Add(this.tableLayoutPanel4);
            this.SetDateGB.Font = null;
            this.SetDateGB.MinimumSize = new System.Drawing.Size(0, 50);
            this.SetDateGB.Name = "SetDateGB";
            this.SetDateGB.TabStop = false;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.AccessibleDescription = null;
            this.tableLayoutPanel4.AccessibleName = null;
            resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4");
            this.tableLayoutPanel4.BackgroundImage = null;
            this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel5, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel6, 0, 1);
            this.tableLayoutPanel4.Font = null;
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.AccessibleDescription = null;
            this.tableLayoutPanel5.AccessibleName = null;
            resources.ApplyResources(this.tableLayoutPanel5, "tableLayoutPanel5");
            this.tableLayoutPanel5.BackgroundImage = null;
            this.tableLayoutPanel5.Controls.Add(this.SetDateLbl, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.SetDateBtn, 2, 0);
            this.tableLayoutPanel5.Controls.Add(this.SynchDateBtn, 1, 0);
            this.tableLayoutPanel5.Font = null;
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            // 
            // SetDateLbl
            // 
            this.SetDateLbl.AccessibleDescription = null;
            this.SetDateLbl.AccessibleName = null;
            resources.ApplyResources(this.SetDateLbl, "SetDateLbl");
            this.SetDateLbl.Font = null;
            this.SetDateLbl.Name = "SetDateLbl";
            // 
            // SetDateBtn
            // 
            this.SetDateBtn.AccessibleDescription = null;
            this.SetDateBtn.AccessibleName = null;
            resources.ApplyResources(this.SetDateBtn, "SetDateBtn");
            this.SetDateBtn.BackgroundImage = null;
            this.SetDateBtn.Font = null;
            this.SetDateBtn.Name = "SetDateBtn";
            this.SetDateBtn.UseVisualStyleBackColor = true;
            this.SetDateBtn.Click += new System.EventHandler(this.SetDateBtn_Click);
            // 
            // SynchDateBtn
            // 
            this.SynchDateBtn.AccessibleDescription = null;
            this.SynchDateBtn.AccessibleName = null;
            resources.ApplyResources(this.SynchDateBtn, "SynchDateBtn");
            this.SynchDateBtn.BackgroundImage = null;
            this.SynchDateBtn.Font = null;
            this.SynchDateBtn.Name = "SynchDateBtn";
            this.SynchDateBtn.UseVisualStyleBackColor = true;
            this.SynchDateBtn.Click += new System.EventHandler(this.SynchDateBtn_Click);
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.AccessibleDescription = null;
            this.tableLayoutPanel6.AccessibleName = null;
            resources.ApplyResources(this.tableLayoutPanel6, "tableLayoutPanel6");
            this.tableLayoutPanel6.BackgroundImage = null;
            this.tableLayoutPanel6.Controls.Add(this.label2, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.DatePcr, 0, 1);
            this.tableLayoutPanel6.Font = null;
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            // 
            // label2
            // 
            this.label2.AccessibleDescription = null;
            this.label2.AccessibleName = null;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Font = null;
            this.label2.Name = "label2";
            // 
            // DatePcr
            // 
            this.DatePcr.AccessibleDescription = null;
            this.DatePcr.AccessibleName = null;
            resources.ApplyResources(this.DatePcr, "DatePcr");
            this.DatePcr.BackgroundImage = null;
            this.DatePcr.CalendarFont = null;
            this.DatePcr.Font = null;
            this.DatePcr.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DatePcr.Name = "DatePcr";
            this.DatePcr.ValueChanged += new System.EventHandler(this.DatePcr_ValueChanged);
            // 
            // SetStoreFiscalIDGB
            // 
            this.SetStoreFiscalIDGB.AccessibleDescription = null;
            this.SetStoreFiscalIDGB.AccessibleName = null;
            resources.ApplyResources(this.SetStoreFiscalIDGB, "SetStoreFiscalIDGB");
            this.SetStoreFiscalIDGB.BackgroundImage = null;
            this.SetStoreFiscalIDGB.Controls.Add(this.tableLayoutPanel10);
            this.SetStoreFiscalIDGB.Font = null;
            this.SetStoreFiscalIDGB.MinimumSize = new System.Drawing.Size(0, 50);
            this.SetStoreFiscalIDGB.Name = "SetStoreFiscalIDGB";
            this.SetStoreFiscalIDGB.TabStop = false;
            // 
            // tableLayoutPanel10
            // 
            this.tableLayoutPanel10.AccessibleDescription = null;
            this.tableLayoutPanel10.AccessibleName = null;
            resources.ApplyResources(this.tableLayoutPanel10, "tableLayoutPanel10");
            this.tableLayoutPanel10.BackgroundImage = null;
            this.tableLayoutPanel10.Controls.Add(this.tableLayoutPanel11, 0, 0);
            this.tableLayoutPanel10.Controls.Add(this.tableLayoutPanel12, 0, 1);
            this.tableLayoutPanel10.Font = null;
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            // 
            // tableLayoutPanel11
            // 
            this.tableLayoutPanel11.AccessibleDescription = null;
            this.tableLayoutPanel11.AccessibleName = null;
            resources.ApplyResources(this.tableLayoutPanel11, "tableLayoutPanel11");
            this.tableLayoutPanel11.BackgroundImage = null;
            this.tableLayoutPanel11.Controls.Add(this.SetStoreFiscalIDBtn, 1, 0);
            this.tableLayoutPanel11.Controls.Add(this.SetStoreFiscalIDLbl, 0, 0);
            this.tableLayoutPanel11.Font = null;
            this.tableLayoutPanel11.Name = "tableLayoutPanel11";
            // 
            // SetStoreFiscalIDBtn
            // 
            this.SetStoreFiscalIDBtn.AccessibleDescription = null;
            this.SetStoreFiscalIDBtn.AccessibleName = null;
            resources.ApplyResources(this.SetStoreFiscalIDBtn, "SetStoreFiscalIDBtn");
            this.SetStoreFiscalIDBtn.BackgroundImage = null;
            this.SetStoreFiscalIDBtn.Font = null;
            this.SetStoreFiscalIDBtn.Name = "SetStoreFiscalIDBtn";
            this.SetStoreFiscalIDBtn.UseVisualStyleBackColor = true;
            this.SetStoreFiscalIDBtn.Click += new System.EventHandler(this.SetStoreFiscalIDBtn_Click);
            // 
            // SetStoreFiscalIDLbl
            // 
            this.SetStoreFiscalIDLbl.AccessibleDescription = null;
            this.SetStoreFiscalIDLbl.AccessibleName = null;
            resources.ApplyResources(this.SetStoreFiscalIDLbl, "SetStoreFiscalIDLbl");
            this.SetStoreFiscalIDLbl.Font = null;
            this.SetStoreFiscalIDLbl.Name = "SetStoreFiscalIDLbl";
            // 
            // tableLayoutPanel12
            // 
            this.tableLayoutPanel12.AccessibleDescription = null;
            this.tableLayoutPanel12.AccessibleName = null;
            resources.ApplyResources(this.tableLayoutPanel12, "tableLayoutPanel12");
            this.tableLayoutPanel12.BackgroundImage = null;
            this.tableLayoutPanel12.Controls.Add(this.label5, 0, 0);
            this.tableLayoutPanel12.Controls.Add(this.StoreIDTb, 0, 1);
            this.tableLayoutPanel12.Font = null;
            this.tableLayoutPanel12.Name = "tableLayoutPanel12";
            // 
            // label5
            // 
            this.label5.AccessibleDescription = null;
            this.label5.AccessibleName = null;
            resources.ApplyResources(this.label5, "label5");
            this.label5.Font = null;
            this.label5.Name = "label5";
            // 
            // StoreIDTb
            // 
            this.StoreIDTb.AccessibleDescription = null;
            this.StoreIDTb.AccessibleName = null;
            resources.ApplyResources(this.StoreIDTb, "StoreIDTb");
            this.StoreIDTb.BackgroundImage = null;
            this.StoreIDTb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.StoreIDTb.Font = null;
            this.StoreIDTb.Name = "StoreIDTb";
            this.StoreIDTb.TextChanged += new System.EventHandler(this.StoreIDTb_TextChanged);
            // 
            // MiscPresetsForm
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.SetStoreFiscalIDGB);
            this.Controls.Add(this.SetDateGB);
            this.Controls.Add(this.SetCurrencyGB);
            this.DockAreas = WeifenLuo.WinFormsUI.Docking.DockAreas.Document;
            this.HideOnClose = true;
            this.Name = "MiscPresetsForm";
            this.TabText = "Разные установки";
            this.ToolTipText = null;
            this.SetCurrencyGB.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.SetDateGB.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            this.SetStoreFiscalIDGB.ResumeLayout(false);
            this.tableLayoutPanel10.ResumeLayout(false);
            this.tableLayoutPanel11.ResumeLayout(false);
            this.tableLayoutPanel11.PerformLayout();
            this.tableLayoutPanel12.ResumeLayout(false);
            this.tableLayoutPanel12.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private Indigo.CollapsibleGroupBox SetCurrencyGB;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Button SetCurrBtn;
        private System.Windows.Forms.Label SetCurrLbl;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox CurrencyCB;
        private Indigo.CollapsibleGroupBox SetDateGB;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.Button SetDateBtn;
        private System.Windows.Forms.Label SetDateLbl;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker DatePcr;
        private Indigo.CollapsibleGroupBox SetStoreFiscalIDGB;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel11;
        private System.Windows.Forms.Button SetStoreFiscalIDBtn;
        private System.Windows.Forms.Label SetStoreFiscalIDLbl;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel12;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox StoreIDTb;
        private System.Windows.Forms.Button SynchDateBtn;
    }
}
