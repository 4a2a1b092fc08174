namespace DradaRen
{
    partial class DocOption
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DocOption));
            this.PartialPrintGb = new System.Windows.Forms.GroupBox();
            this.PartialPrintCb = new System.Windows.Forms.CheckBox();
            this.taxGroupBox = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.viewGroup = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.radioName = new System.Windows.Forms.RadioButton();
            this.radioNumber = new System.Windows.Forms.RadioButton();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.taxTotal = new System.Windows.Forms.CheckBox();
            this.taxWT = new System.Windows.Forms.CheckBox();
            this.taxWO = new System.Windows.Forms.CheckBox();
            this.groupVatNames = new System.Windows.Forms.GroupBox();
            this.editVatNames = new System.Windows.Forms.TextBox();
            this.PartialPrintGb.SuspendLayout();
            this.taxGroupBox.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.viewGroup.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.groupVatNames.SuspendLayout();
            this.SuspendLayout();
            // 
            // PartialPrintGb
            // 
            this.PartialPrintGb.AccessibleDescription = null;
            this.PartialPrintGb.AccessibleName = null;
            resources.ApplyResources(this.PartialPrintGb, "PartialPrintGb");
            this.PartialPrintGb.BackgroundImage = null;
            this.PartialPrintGb.Controls.Add(this.PartialPrintCb);
            this.PartialPrintGb.Font = null;
            this.PartialPrintGb.Name = "PartialPrintGb";
            this.PartialPrintGb.TabStop = false;
            // 
            // PartialPrintCb
            // 
            this.PartialPrintCb.AccessibleDescription = null;
            this.PartialPrintCb.AccessibleName = null;
            resources.ApplyResources(this.PartialPrintCb, "PartialPrintCb");
            this.PartialPrintCb.BackgroundImage = null;
            this.PartialPrintCb.Font = null;
            this.PartialPrintCb.Name = "PartialPrintCb";
            this.PartialPrintCb.UseVisualStyleBackColor = true;
            this.PartialPrintCb.CheckedChanged += new System.EventHandler(this.PartialPrintCb_CheckedChanged);
            // 
            // taxGroupBox
            // 
            this.taxGroupBox.AccessibleDescription = null;
            this.taxGroupBox.AccessibleName = null;
            resources.ApplyResources(this.taxGroupBox, "taxGroupBox");
            this.taxGroupBox.BackgroundImage = null;
            this.taxGroupBox.Controls.Add(this.tableLayoutPanel1);
            this.taxGroupBox.Font = null;
            this.taxGroupBox.Name = "taxGroupBox";
            this.taxGroupBox.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AccessibleDescription = null;
            this.tableLayoutPanel1.AccessibleName = null;
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.BackgroundImage = null;
            this.tableLayoutPanel1.Controls.Add(this.viewGroup, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupVatNames, 0, 2);
            this.tableLayoutPanel1.Font = null;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // viewGroup
            // 
            this.viewGroup.AccessibleDescription = null;
            this.viewGroup.AccessibleName = null;
            resources.ApplyResources(this.viewGroup, "viewGroup");
            this.viewGroup.BackgroundImage = null;
            this.viewGroup.Controls.Add(this.tableLayoutPanel3);
            this.viewGroup.Font = null;
            this.viewGroup.Name = "viewGroup";
            this.viewGroup.TabStop = false;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AccessibleDescription = null;
            this.tableLayoutPanel3.AccessibleName = null;
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.BackgroundImage = null;
            this.tableLayoutPanel3.Controls.Add(this.radioName, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.radioNumber, 0, 0);
            this.tableLayoutPanel3.Font = null;
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // radioName
            // 
            this.radioName.AccessibleDescription = null;
            this.radioName.AccessibleName = null;
            resources.ApplyResources(this.radioName, "radioName");
            this.radioName.BackgroundImage = null;
            this.radioName.Font = null;
            this.radioName.Name = "radioName";
            this.radioName.TabStop = true;
            this.radioName.UseVisualStyleBackColor = true;
            // 
            // radioNumber
            // 
            this.radioNumber.AccessibleDescription = null;
            this.radioNumber.AccessibleName = null;
            resources.ApplyResources(this.radioNumber, "radioNumber");
            this.radioNumber.BackgroundImage = null;
            this.radioNumber.Font = null;
            this.radioNumber.Name = "radioNumber";
            this.radioNumber.TabStop = true;
            this.radioNumber.UseVisualStyleBackColor = true;
            this.radioNumber.CheckedChanged += new System.EventHandler(this.PartialPrintCb_CheckedChanged);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AccessibleDescription = null;
            this.tableLayoutPanel2.AccessibleName = null;
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.BackgroundImage = null;
            this.tableLayoutPanel2.Controls.Add(this.taxTotal, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.taxWT, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.taxWO, 1, 0);
            this.tableLayoutPanel2.Font = null;
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // taxTotal
            // 
            this.taxTotal.AccessibleDescription = null;
            this.taxTotal.AccessibleName = null;
            resources.ApplyResources(this.taxTotal, "taxTotal");
            this.taxTotal.BackgroundImage = null;
            this.taxTotal.Font = null;
            this.taxTotal.Name = "taxTotal";
            this.taxTotal.UseVisualStyleBackColor = true;
            this.taxTotal.CheckedChanged += new System.EventHandler(this.PartialPrintCb_CheckedChanged);
            // 
            // taxWT
            // 
            this.taxWT.AccessibleDescription = null;
            this.taxWT.AccessibleName = null;
            resources.ApplyResources(this.taxWT, "taxWT");
            this.taxWT.BackgroundImage = null;
            this.taxWT.Font = null;
            this.taxWT.Name = "taxWT";
            this.taxWT.UseVisualStyleBackColor = true;
            this.taxWT.CheckedChanged += new System.EventHandler(this.PartialPrintCb_CheckedChanged);
            // 
            // taxWO
            // 
            this.taxWO.AccessibleDescription = null;
            this.taxWO.AccessibleName = null;
            resources.ApplyResources(this.taxWO, "taxWO");
            this.taxWO.BackgroundImage = null;
            this.taxWO.Font = null;
            this.taxWO.Name = "taxWO";
            this.taxWO.UseVisualStyleBackColor = true;
            this.taxWO.CheckedChanged += new System.EventHandler(this.PartialPrintCb_CheckedChanged);
            // 
            // groupVatNames
            // 
            this.groupVatNames.AccessibleDescription = null;
            this.groupVatNames.AccessibleName = null;
            resources.ApplyResources(this.groupVatNames, "groupVatNames");
            this.groupVatNames.BackgroundImage = null;
            this.groupVatNames.Controls.Add(this.editVatNames);
            this.groupVatNames.Font = null;
            this.groupVatNames.Name = "groupVatNames";
            this.groupVatNames.TabStop = false;
            // 
            // editVatNames
            // 
            this.editVatNames.AccessibleDescription = null;
            this.editVatNames.AccessibleName = null;
            resources.ApplyResources(this.editVatNames, "editVatNames");
            this.editVatNames.BackgroundImage = null;
            this.editVatNames.Font = null;
            this.editVatNames.Name = "editVatNames";
            this.editVatNames.TextChanged += new System.EventHandler(this.PartialPrintCb_CheckedChanged);
            // 
            // DocOption
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.taxGroupBox);
            this.Controls.Add(this.PartialPrintGb);
            this.Font = null;
            this.Name = "DocOption";
            this.PartialPrintGb.ResumeLayout(false);
            this.PartialPrintGb.PerformLayout();
            this.taxGroupBox.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.viewGroup.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.groupVatNames.ResumeLayout(false);
            this.groupVatNames.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox PartialPrintGb;
        private System.Windows.Forms.CheckBox PartialPrintCb;
        private System.Windows.Forms.GroupBox taxGroupBox;
        private System.Windows.Forms.CheckBox taxWT;
        private System.Windows.Forms.CheckBox taxWO;
        private System.Windows.Forms.CheckBox taxTotal;
        private System.Windows.Forms.GroupBox viewGroup;
        private System.Windows.Forms.RadioButton radioName;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.RadioButton radioNumber;
        private System.Windows.Forms.TextBox editVatNames;
        private System.Windows.Forms.GroupBox groupVatNames;
    }
}
