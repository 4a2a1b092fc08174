namespace ValvoVel.Forms.FunctionForms
{
    partial class ReportsForm
    {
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportsForm));
            this.XReportGB = new System.Windows.Forms.GroupBox();
            this.XReportBtn = new System.Windows.Forms.Button();
            this.ZReportGB = new System.Windows.Forms.GroupBox();
            this.ZReportBtn = new System.Windows.Forms.Button();
            this.PeriodicTotalsReportGB = new Indigo.CollapsibleGroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.PeriodicTotalsRepBtn = new System.Windows.Forms.Button();
            this.PeriodicTotalsRepLbl = new System.Windows.Forms.Label();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.FiscalMemoryReportGB = new Indigo.CollapsibleGroupBox();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.FiscalMemoryRepBtn = new System.Windows.Forms.Button();
            this.FMRepLbl = new System.Windows.Forms.Label();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.FMStartDay = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.FMRepTypeCb = new System.Windows.Forms.ComboBox();
            this.FMStartNum = new System.Windows.Forms.NumericUpDown();
            this.FMEndNum = new System.Windows.Forms.NumericUpDown();
            this.FMEndDay = new System.Windows.Forms.DateTimePicker();
            this.PowerLossReportGB = new System.Windows.Forms.GroupBox();
            this.PowerLossReportBtn = new System.Windows.Forms.Button();
            this.XReportGB.SuspendLayout();
            this.ZReportGB.SuspendLayout();
            this.PeriodicTotalsReportGB.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.FiscalMemoryReportGB.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FMStartNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FMEndNum)).BeginInit();
            this.PowerLossReportGB.SuspendLayout();
            this.SuspendLayout();
            // 
            // XReportGB
            // 
            this.XReportGB.AccessibleDescription = null;
            this.XReportGB.AccessibleName = null;
            resources.ApplyResources(this.XReportGB, "XReportGB");
            this.XReportGB.BackgroundImage = null;
            this.XReportGB.Controls.Add(this.XReportBtn);
            this.XReportGB.Font = null;
            this.XReportGB.Name = "XReportGB";
            this.XReportGB.TabStop = false;
            // 
            // XReportBtn
            // 
            this.XReportBtn.AccessibleDescription = null;
            this.XReportBtn.AccessibleName = null;
            resources.ApplyResources(this.XReportBtn, "XReportBtn");
            this.XReportBtn.BackgroundImage = null;
            this.XReportBtn.Font = null;
            this.XReportBtn.Name = "XReportBtn";
            this.XReportBtn.UseVisualStyleBackColor = true;
            this.XReportBtn.Click += new System.EventHandler(this.XReportBtn_Click);
            // 
            // ZReportGB
            // 
            this.ZReportGB.AccessibleDescription = null;
            this.ZReportGB.AccessibleName = null;
            resources.ApplyResources(this.ZReportGB, "ZReportGB");
            this.ZReportGB.BackgroundImage = null;
            this.ZReportGB.Controls.Add(this.ZReportBtn);
            this.ZReportGB.Font = null;
            this.ZReportGB.Name = "ZReportGB";
            this.ZReportGB.TabStop = false;
            // 
            // ZReportBtn
            // 
            this.ZReportBtn.AccessibleDescription = null;
            this.ZReportBtn.AccessibleName = null;
            resources.ApplyResources(this.ZReportBtn, "ZReportBtn");
            this.ZReportBtn.BackgroundImage = null;
            this.ZReportBtn.Font = null;
            this.ZReportBtn.Name = "ZReportBtn";
            this.ZReportBtn.UseVisualStyleBackColor = true;
            this.ZReportBtn.Click += new System.EventHandler(this.ZReportBtn_Click);
            // 
            // PeriodicTotalsReportGB
            // 
            this.PeriodicTotalsReportGB.AccessibleDescription = null;
            this.PeriodicTotalsReportGB.AccessibleName = null;
            resources.ApplyResources(this.PeriodicTotalsReportGB, "PeriodicTotalsReportGB");
            this.PeriodicTotalsReportGB.BackgroundImage = null;
            this.PeriodicTotalsReportGB.Controls.Add(this.tableLayoutPanel1);
            this.PeriodicTotalsReportGB.Font = null;
            this.PeriodicTotalsReportGB.MinimumSize = new System.Drawing.Size(0, 50);
            this.PeriodicTotalsReportGB.Name = "PeriodicTotalsReportGB";
            this.PeriodicTotalsReportGB.TabStop = false;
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
            this.tableLayoutPanel2.Controls.Add(this.PeriodicTotalsRepBtn, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.PeriodicTotalsRepLbl, 0, 0);
            this.tableLayoutPanel2.Font = null;
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // PeriodicTotalsRepBtn
            // 
            this.PeriodicTotalsRepBtn.AccessibleDescription = null;
            this.PeriodicTotalsRepBtn.AccessibleName = null;
            resources.ApplyResources(this.PeriodicTotalsRepBtn, "PeriodicTotalsRepBtn");
            this.PeriodicTotalsRepBtn.BackgroundImage = null;
            this.PeriodicTotalsRepBtn.Font = null;
            this.PeriodicTotalsRepBtn.Name = "PeriodicTotalsRepBtn";
            this.PeriodicTotalsRepBtn.UseVisualStyleBackColor = true;
            this.PeriodicTotalsRepBtn.Click += new System.EventHandler(this.PeriodicTotalsRepBtn_Click);
            // 
            // PeriodicTotalsRepLbl
            // 
            this.PeriodicTotalsRepLbl.AccessibleDescription = null;
            this.PeriodicTotalsRepLbl.AccessibleName = null;
            resources.ApplyResources(this.PeriodicTotalsRepLbl, "PeriodicTotalsRepLbl");
            this.PeriodicTotalsRepLbl.Font = null;
            this.PeriodicTotalsRepLbl.Name = "PeriodicTotalsRepLbl";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AccessibleDescription = null;
            this.tableLayoutPanel3.AccessibleName = null;
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.BackgroundImage = null;
            this.tableLayoutPanel3.Controls.Add(this.dateTimePicker1, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.dateTimePicker2, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.label2, 1, 0);
            this.tableLayoutPanel3.Font = null;
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.AccessibleDescription = null;
            this.dateTimePicker1.AccessibleName = null;
            resources.ApplyResources(this.dateTimePicker1, "dateTimePicker1");
            this.dateTimePicker1.BackgroundImage = null;
            this.dateTimePicker1.CalendarFont = null;
            this.dateTimePicker1.Font = null;
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.ValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.AccessibleDescription = null;
            this.dateTimePicker2.AccessibleName = null;
            resources.ApplyResources(this.dateTimePicker2, "dateTimePicker2");
            this.dateTimePicker2.BackgroundImage = null;
            this.dateTimePicker2.CalendarFont = null;
            this.dateTimePicker2.Font = null;
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.ValueChanged += new System.EventHandler(this.dateTimePicker2_ValueChanged);
            // 
            // label1
            // 
            this.label1.AccessibleDescription = null;
            this.label1.AccessibleName = null;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Font = null;
            this.label1.Name = "label1";
            // 
            // label2
            // 
            this.label2.AccessibleDescription = null;
            this.label2.AccessibleName = null;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Font = null;
            this.label2.Name = "label2";
            // 
            // FiscalMemoryReportGB
            // 
            this.FiscalMemoryReportGB.AccessibleDescription = null;
            this.FiscalMemoryReportGB.AccessibleName = null;
            resources.ApplyResources(this.FiscalMemoryReportGB, "FiscalMemoryReportGB");
            this.FiscalMemoryReportGB.BackgroundImage = null;
            this.FiscalMemoryReportGB.Controls.Add(this.tableLayoutPanel4);
            this.FiscalMemoryReportGB.Font = null;
            this.FiscalMemoryReportGB.MinimumSize = new System.Drawing.Size(0, 50);
            this.FiscalMemoryReportGB.Name = "FiscalMemoryReportGB";
            this.FiscalMemoryReportGB.TabStop = false;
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
            this.tableLayoutPanel5.Controls.Add(this.FiscalMemoryRepBtn, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.FMRepLbl, 0, 0);
            this.tableLayoutPanel5.Font = null;
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            // 
            // FiscalMemoryRepBtn
            // 
            this.FiscalMemoryRepBtn.AccessibleDescription = null;
            this.FiscalMemoryRepBtn.AccessibleName = null;
            resources.ApplyResources(this.FiscalMemoryRepBtn, "FiscalMemoryRepBtn");
            this.FiscalMemoryRepBtn.BackgroundImage = null;
            this.FiscalMemoryRepBtn.Font = null;
            this.FiscalMemoryRepBtn.Name = "FiscalMemoryRepBtn";
            this.FiscalMemoryRepBtn.UseVisualStyleBackColor = true;
            this.FiscalMemoryRepBtn.Click += new System.EventHandler(this.FiscalMemoryRepBtn_Click);
            // 
            // FMRepLbl
            // 
            this.FMRepLbl.AccessibleDescription = null;
            this.FMRepLbl.AccessibleName = null;
            resources.ApplyResources(this.FMRepLbl, "FMRepLbl");
            this.FMRepLbl.Font = null;
            this.FMRepLbl.Name = "FMRepLbl";
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.AccessibleDescription = null;
            this.tableLayoutPanel6.AccessibleName = null;
            resources.ApplyResources(this.tableLayoutPanel6, "tableLayoutPanel6");
            this.tableLayoutPanel6.BackgroundImage = null;
            this.tableLayoutPanel6.Controls.Add(this.FMStartDay, 1, 2);
            this.tableLayoutPanel6.Controls.Add(this.label3, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.label4, 1, 0);
            this.tableLayoutPanel6.Controls.Add(this.label5, 2, 0);
            this.tableLayoutPanel6.Controls.Add(this.FMRepTypeCb, 0, 1);
            this.tableLayoutPanel6.Controls.Add(this.FMStartNum, 1, 1);
            this.tableLayoutPanel6.Controls.Add(this.FMEndNum, 2, 1);
            this.tableLayoutPanel6.Controls.Add(this.FMEndDay, 2, 2);
            this.tableLayoutPanel6.Font = null;
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            // 
            // FMStartDay
            // 
            this.FMStartDay.AccessibleDescription = null;
            this.FMStartDay.AccessibleName = null;
            resources.ApplyResources(this.FMStartDay, "FMStartDay");
            this.FMStartDay.BackgroundImage = null;
            this.FMStartDay.CalendarFont = null;
            this.FMStartDay.Font = null;
            this.FMStartDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.FMStartDay.Name = "FMStartDay";
            this.FMStartDay.ValueChanged += new System.EventHandler(this.FMStartDay_ValueChanged);
            // 
            // label3
            // 
            this.label3.AccessibleDescription = null;
            this.label3.AccessibleName = null;
            resources.ApplyResources(this.label3, "label3");
            this.label3.Font = null;
            this.label3.Name = "label3";
            // 
            // label4
            // 
            this.label4.AccessibleDescription = null;
            this.label4.AccessibleName = null;
            resources.ApplyResources(this.label4, "label4");
            this.label4.Font = null;
            this.label4.Name = "label4";
            // 
            // label5
            // 
            this.label5.AccessibleDescription = null;
            this.label5.AccessibleName = null;
            resources.ApplyResources(this.label5, "label5");
            this.label5.Font = null;
            this.label5.Name = "label5";
            // 
            // FMRepTypeCb
            // 
            this.FMRepTypeCb.AccessibleDescription = null;
            this.FMRepTypeCb.AccessibleName = null;
            resources.ApplyResources(this.FMRepTypeCb, "FMRepTypeCb");
            this.FMRepTypeCb.BackgroundImage = null;
            this.FMRepTypeCb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FMRepTypeCb.Font = null;
            this.FMRepTypeCb.FormattingEnabled = true;
            this.FMRepTypeCb.Name = "FMRepTypeCb";
            this.FMRepTypeCb.SelectedIndexChanged += new System.EventHandler(this.FMRepTypeCb_SelectedIndexChanged);
            // 
            // FMStartNum
            // 
            this.FMStartNum.AccessibleDescription = null;
            this.FMStartNum.AccessibleName = null;
            resources.ApplyResources(this.FMStartNum, "FMStartNum");
            this.FMStartNum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FMStartNum.Font = null;
            this.FMStartNum.Maximum = new decimal(new int[] {
            -159383553,
            46653770,
            5421,
            0});
            this.FMStartNum.Name = "FMStartNum";
            this.FMStartNum.ValueChanged += new System.EventHandler(this.FMStartNum_ValueChanged);
            // 
            // FMEndNum
            // 
            this.FMEndNum.AccessibleDescription = null;
            this.FMEndNum.AccessibleName = null;
            resources.ApplyResources(this.FMEndNum, "FMEndNum");
            this.FMEndNum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FMEndNum.Font = null;
            this.FMEndNum.Maximum = new decimal(new int[] {
            1874919423,
            2328306,
            0,
            0});
            this.FMEndNum.Name = "FMEndNum";
            this.FMEndNum.ValueChanged += new System.EventHandler(this.FMEndNum_ValueChanged);
            // 
            // FMEndDay
            // 
            this.FMEndDay.AccessibleDescription = null;
            this.FMEndDay.AccessibleName = null;
            resources.ApplyResources(this.FMEndDay, "FMEndDay");
            this.FMEndDay.BackgroundImage = null;
            this.FMEndDay.CalendarFont = null;
            this.FMEndDay.Font = null;
            this.FMEndDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.FMEndDay.Name = "FMEndDay";
            this.FMEndDay.ValueChanged += new System.EventHandler(this.FMEndDay_ValueChanged);
            // 
            // PowerLossReportGB
            // 
            this.PowerLossReportGB.AccessibleDescription = null;
            this.PowerLossReportGB.AccessibleName = null;
            resources.ApplyResources(this.PowerLossReportGB, "PowerLossReportGB");
            this.PowerLossReportGB.BackgroundImage = null;
            this.PowerLossReportGB.Controls.Add(this.PowerLossReportBtn);
            this.PowerLossReportGB.Font = null;
            this.PowerLossReportGB.Name = "PowerLossReportGB";
            this.PowerLossReportGB.TabStop = false;
            // 
            // PowerLossReportBtn
            // 
            this.PowerLossReportBtn.AccessibleDescription = null;
            this.PowerLossReportBtn.AccessibleName = null;
            resources.ApplyResources(this.PowerLossReportBtn, "PowerLossReportBtn");
            this.PowerLossReportBtn.BackgroundImage = null;
            this.PowerLossReportBtn.Font = null;
            this.PowerLossReportBtn.Name = "PowerLossReportBtn";
            this.PowerLossReportBtn.UseVisualStyleBackColor = true;
            this.PowerLossReportBtn.Click += new System.EventHandler(this.PowerLossReportBtn_Click);
            // 
            // ReportsForm
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.PowerLossReportGB);
            this.Controls.Add(this.FiscalMemoryReportGB);
            this.Controls.Add(this.PeriodicTotalsReportGB);
            this.Controls.Add(this.ZReportGB);
            this.Controls.Add(this.XReportGB);
            this.DockAreas = WeifenLuo.WinFormsUI.Docking.DockAreas.Document;
            this.HideOnClose = true;
            this.Name = "ReportsForm";
            this.TabText = "Отчеты";
            this.ToolTipText = null;
            this.XReportGB.ResumeLayout(false);
            this.ZReportGB.ResumeLayout(false);
            this.PeriodicTotalsReportGB.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.FiscalMemoryReportGB.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FMStartNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FMEndNum)).EndInit();
            this.PowerLossReportGB.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox XReportGB;
        private System.Windows.Forms.Button XReportBtn;
        private System.Windows.Forms.GroupBox ZReportGB;
        private System.Windows.Forms.Button ZReportBtn;
        private Indigo.CollapsibleGroupBox PeriodicTotalsReportGB;
        private Indigo.CollapsibleGroupBox FiscalMemoryReportGB;
        private System.Windows.Forms.GroupBox PowerLossReportGB;
        private System.Windows.Forms.Button PowerLossReportBtn;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Button PeriodicTotalsRepBtn;
        private System.Windows.Forms.Label PeriodicTotalsRepLbl;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.Button FiscalMemoryRepBtn;
        private System.Windows.Forms.Label FMRepLbl;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox FMRepTypeCb;
        private System.Windows.Forms.NumericUpDown FMStartNum;
        private System.Windows.Forms.NumericUpDown FMEndNum;
        private System.Windows.Forms.DateTimePicker FMStartDay;
        private System.Windows.Forms.DateTimePicker FMEndDay;
    }
}
