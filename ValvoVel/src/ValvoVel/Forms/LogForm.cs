/*
 * Provides a dockable console panel with two jobs: it shows a readable trace of
 * OPOS.item_container objects passed to it, and it runs single lines typed into its command box as
 * compiled C# scripts. The trace can also be appended to a text file. CoMethCall turns each item
 * into a line shaped like a call or an assignment, and PropChanged adds failing result codes and
 * non-empty error strings. Both hand their text to AddStr, which writes it to the screen and, when
 * saving is on, to the file. The log path and the save flag are read from application settings in
 * the constructor and copied back by SaveOptions. The command box keeps a history list walked with
 * the arrow keys, and its Enter handler passes the typed text to ScriptEngine together with mCO.
 */
#region Usings

using System;
using System.Windows.Forms;
using System.Globalization;
using System.Reflection;
using System.IO;
using System.Collections.Generic;

using WeifenLuo.WinFormsUI.Docking;
using ValvoVel.Properties;

#endregion


namespace ValvoVel.Forms
{
	/// <summary>
	/// Docked panel holding a read-only rich text log in the top row of its table layout and a
	/// single-line command box under it, plus a tool strip with a results toggle and a clear
	/// button. HideOnClose is set in InitializeComponent, so closing the panel through the docking
	/// library hides it instead of disposing it, and the log text and command history stay until it
	/// is shown again.
	/// </summary>
	public class LogForm : BaseForm
	{
        /// <summary>
        /// Designer-created controls; InitializeComponent assigns every one of them, so they are
        /// null until it has run.
        /// </summary>
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton ShowResultsBtn;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.ToolStripButton ClearBtn;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem selectAllToolStripMenuItem;

        /// <summary>
        /// Whether AddStr also appends each entry to the file at _LogFilePath. It is read from
        /// settings in the constructor and changed through SaveLogIntoFile; a change applies from
        /// the next AddStr call, because the file is opened anew for every write.
        /// </summary>
        bool _SaveLog;
        /// <summary>
        /// Target of every file write here: the session header, AddStr and ClearLogFile. It starts
        /// from settings, with a fallback when the setting is empty.
        /// </summary>
        string _LogFilePath;
        /// <summary>
        /// Holds only the most recent writer. Each write path creates a new StreamWriter, writes
        /// and closes it, so the file handle is released between entries.
        /// </summary>
        StreamWriter LogFile;

        #region history

        /// <summary>
        /// Lines entered in the command box, oldest first. Every Enter adds the current text, so
        /// duplicate and empty lines are kept.
        /// </summary>
        List<string> history;
        /// <summary>
        /// Position in history for arrow-key browsing, ranging from 0 to history.Count; the value
        /// history.Count means past the newest entry, with an empty box. Enter resets it to
        /// history.Count.
        /// </summary>
        int HistoryIndex;

        #endregion

        /// <summary>
        /// Number format for money amounts in CoMethCall: the current culture's format with the
        /// decimal separator forced to a period, so amounts read the same whatever separator the
        /// system locale uses.
        /// </summary>
        NumberFormatInfo amountNfi;

        #region C/C Disposing

        /// <summary>
        /// Disposes the designer container before the base class releases the form. The container
        /// owns contextMenuStrip1, because that menu was created with this.components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Forms Designer generated code

        /// <summary>
        /// Container for components that need disposal; it stays null until InitializeComponent
        /// creates it, which is why Dispose checks it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LogForm));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.ShowResultsBtn = new System.Windows.Forms.ToolStripButton();
            this.ClearBtn = new System.Windows.Forms.ToolStripButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.AccessibleDescription = null;
            this.toolStrip1.AccessibleName = null;
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.BackgroundImage = null;
            this.toolStrip1.Font = null;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ShowResultsBtn,
            this.ClearBtn});
            this.toolStrip1.Name = "toolStrip1";
            // 
            // ShowResultsBtn
            // 
            this.ShowResultsBtn.AccessibleDescription = null;
            this.ShowResultsBtn.AccessibleName = null;
            resources.ApplyResources(this.ShowResultsBtn, "ShowResultsBtn");
            this.ShowResultsBtn.BackgroundImage = null;
            this.ShowResultsBtn.Checked = true;
            this.ShowResultsBtn.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ShowResultsBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ShowResultsBtn.Name = "ShowResultsBtn";
            this.ShowResultsBtn.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // ClearBtn
            // 
            this.ClearBtn.AccessibleDescription = null;
            this.ClearBtn.AccessibleName = null;
            resources.ApplyResources(this.ClearBtn, "ClearBtn");
            this.ClearBtn.BackgroundImage = null;
            this.ClearBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ClearBtn.Name = "ClearBtn";
            this.ClearBtn.Click += new System.EventHandler(this.ClearBtn_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AccessibleDescription = null;
            this.tableLayoutPanel1.AccessibleName = null;
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.BackgroundImage = null;
            this.tableLayoutPanel1.Controls.Add(this.textBox1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.richTextBox1, 0, 0);
            this.tableLayoutPanel1.Font = null;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // textBox1
            // 
            this.textBox1.AccessibleDescription = null;
            this.textBox1.AccessibleName = null;
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.textBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.textBox1.BackgroundImage = null;
            this.textBox1.Font = null;
            this.textBox1.Name = "textBox1";
            this.textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            // 
            // richTextBox1
            // 
            this.richTextBox1.AccessibleDescription = null;
            this.richTextBox1.AccessibleName = null;
            resources.ApplyResources(this.richTextBox1, "richTextBox1");
            this.richTextBox1.BackColor = System.Drawing.SystemColors.Window;
            this.richTextBox1.BackgroundImage = null;
            this.richTextBox1.ContextMenuStrip = this.contextMenuStrip1;
            this.richTextBox1.Font = null;
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.AccessibleDescription = null;
            this.contextMenuStrip1.AccessibleName = null;
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            this.contextMenuStrip1.BackgroundImage = null;
            this.contextMenuStrip1.Font = null;
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyToolStripMenuItem,
            this.clearToolStripMenuItem,
            this.selectAllToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.AccessibleDescription = null;
            this.copyToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.copyToolStripMenuItem, "copyToolStripMenuItem");
            this.copyToolStripMenuItem.BackgroundImage = null;
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // clearToolStripMenuItem
            // 
            this.clearToolStripMenuItem.AccessibleDescription = null;
            this.clearToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.clearToolStripMenuItem, "clearToolStripMenuItem");
            this.clearToolStripMenuItem.BackgroundImage = null;
            this.clearToolStripMenuItem.Name = "clearToolStripMenuItem";
            this.clearToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.clearToolStripMenuItem.Click += new System.EventHandler(this.clearToolStripMenuItem_Click);
            // 
            // selectAllToolStripMenuItem
            // 
            this.selectAllToolStripMenuItem.AccessibleDescription = null;
            this.selectAllToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.selectAllToolStripMenuItem, "selectAllToolStripMenuItem");
            this.selectAllToolStripMenuItem.BackgroundImage = null;
            this.selectAllToolStripMenuItem.Name = "selectAllToolStripMenuItem";
            this.selectAllToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.selectAllToolStripMenuItem.Click += new System.EventHandler(this.selectAllToolStripMenuItem_Click);
            // 
            // LogForm
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.toolStrip1);
            this.HideOnClose = true;
            this.Name = "LogForm";
            this.ShowHint = WeifenLuo.WinFormsUI.Docking.DockState.DockBottom;
            this.TabText = "Консоль";
            this.ToolTipText = null;
            this.Activated += new System.EventHandler(this.LogForm_Activated);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region Constructors

        /// <summary>
        /// The order matters here. InitializeComponent must run before SetAutocompleteSource,
        /// because that method fills textBox1. The settings must be read before the session header
        /// is written to the file.
        /// </summary>
        public LogForm(OPOS.CO mCO): base(mCO)
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();

            // Settings are copied into fields here; later changes through the properties stay in
            // memory until SaveOptions copies them back.
            _SaveLog = Properties.Settings.Default.SaveLogFile;
            _LogFilePath = Properties.Settings.Default.LogFilePath;
            // Only an exactly empty setting falls back to Log.txt in the application's common data
            // folder; any other value, including a relative path, is used as given.
            if (_LogFilePath == String.Empty) _LogFilePath = Application.CommonAppDataPath + "\\Log.txt";

            // History starts empty with the index at its end (0), so the first Up press has
            // nothing to show.
            history = new List<string>();
            HistoryIndex = 0;

            this.mCO = mCO;

            // When saving is on, a separator line with the current date and time is appended once
            // per form creation, marking where this session's entries begin in the file.
            if (_SaveLog)
            {
                try
                {
                    // Passing true opens the file in append mode and creates it if it does not
                    // exist yet.
                    LogFile = new StreamWriter(_LogFilePath, true);
                    if (LogFile != null) LogFile.Write("\r\n******************** " + DateTime.Now.ToString() + " ********************\r\n\r\n"); 
                    if (LogFile != null) LogFile.Close();

                }
                catch (Exception ex)
                {
                    // A file failure only shows a message box. Construction continues and _SaveLog
                    // stays true, so AddStr keeps trying, and reporting, on every entry.
                    MessageBox.Show(Forms.Strings.IDS_ERROR + ": " + ex.Message);
                }
            }

            // Called once here; calling it again would add every name a second time to the custom
            // source.
            SetAutocompleteSource();
            
            // A new CultureInfo is built because the current culture's format object can be
            // read-only and could not take the changes below. Passing false ignores user overrides
            // from the system settings, so only the culture's stock values are copied.
            amountNfi = new CultureInfo(CultureInfo.CurrentCulture.Name, false).NumberFormat;
            amountNfi.NumberDecimalSeparator = ".";
            // Example: with AmountDecimalPlaces at 2, a value of 1234.5 formatted with "N" gives
            // 1,234.50 where the culture's group separator is a comma. ToString(amountNfi) without
            // "N" uses general formatting and ignores this digit count, so only the period
            // separator applies there.
            amountNfi.NumberDecimalDigits = mCO.AmountDecimalPlaces;

		}

        #endregion

        #region OPOS integration

        /// <summary>
        /// Adds each public field name of ITEM_TYPE to the command box's custom autocomplete source
        /// (Suggest mode, set in InitializeComponent). Reflection is used so that the list follows
        /// that type without edits to this form.
        /// </summary>
        void SetAutocompleteSource()
        {
            foreach (FieldInfo fi in typeof(OPOS.item_container.ITEM_TYPE).GetFields()) textBox1.AutoCompleteCustomSource.Add(fi.Name);
        }

        /// <summary>
        /// Empties the log file: opening it with append set to false truncates it, and it is closed
        /// at once. It works whatever _SaveLog says and leaves the on-screen text alone; errors
        /// such as a missing folder are shown in a message box.
        /// </summary>
        public void ClearLogFile()
        {
            try
            {
                LogFile = new StreamWriter(_LogFilePath, false);
                if (LogFile != null) LogFile.Close();

            }
            catch (Exception ex)
            {
                MessageBox.Show(Forms.Strings.IDS_ERROR + ": " + ex.Message);
            }
        }

        /// <summary>
        /// Changes take effect on the next AddStr; turning saving on here does not write a session
        /// header.
        /// </summary>
        public bool SaveLogIntoFile
        {
            get { return _SaveLog; }
            set { _SaveLog = value; }
        }

        /// <summary>
        /// Setting a new path redirects later writes only; nothing is moved or copied from the old
        /// file. An empty value is not replaced by the default as it is in the constructor.
        /// </summary>
        public String LogFilePath
        {
            get { return _LogFilePath; }
            set { _LogFilePath = value; }
        }

        

        /// <summary>
        /// Callers pass complete text, including any line breaks, and it is shown and saved
        /// unchanged. AppendText leaves the caret at the end, so ScrollToCaret keeps the newest
        /// entry in view. It touches richTextBox1 directly and must run on the UI thread;
        /// CoMethCall marshals before calling it.
        /// </summary>
        public void AddStr(String txt)
        {
            richTextBox1.AppendText(txt);
            richTextBox1.ScrollToCaret();

            // The file is opened, written and closed for each call, so entries reach it in screen
            // order. If opening fails, a message box appears for that entry, and the screen text
            // has already been added.
            if (_SaveLog)
            {
                try
                {
                    LogFile = new StreamWriter(_LogFilePath, true);

                    if (LogFile != null) LogFile.Write(txt); 
                    if (LogFile != null) LogFile.Close();

                }
                catch (Exception ex)
                {
                    MessageBox.Show(Forms.Strings.IDS_ERROR + ": " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Turns one item into a pseudo-source line. Properties become Name = value; and methods
        /// become Name( args );, with strings quoted, booleans lower-cased and integer codes cast
        /// to OPOS enums so names appear. Example: a DeviceEnabled item holding true becomes
        /// DeviceEnabled = true; followed by CRLF. Its signature matches
        /// OPOS.CO.MethCallEventDelegate.
        /// </summary>
        public void CoMethCall(OPOS.item_container item)
        {
            // When called from a non-UI thread, the call is re-posted to the UI thread with
            // BeginInvoke and this invocation returns at once without waiting. The item is
            // therefore formatted later and must still hold its values then.
            if (InvokeRequired)
            {
                this.BeginInvoke(new OPOS.CO.MethCallEventDelegate(CoMethCall), item);
                return;
            }

            // Every line starts with the item type name; types not listed below, and the SO
            // entries, produce only that name.
            String txt = item.Get_Type().ToString();

            // Casting an integer to an enum that has no member with that value still works:
            // Enum.ToString then prints the number, so an unknown code shows as digits rather than
            // a name.
            switch (item.Get_Type())
            {
                //------------------CAPS------------------
                case OPOS.item_container.ITEM_TYPE.CapAdditionalHeader: txt += " = " + item.As_CapAdditionalHeader().value.ToString().ToLower() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.CapAdditionalLines: txt += " = " + item.As_CapAdditionalLines().value.ToString().ToLower() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.CapAdditionalTrailer: txt += " = " + item.As_CapAdditionalTrailer().value.ToString().ToLower() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.CapAmountAdjustment: txt += " = " + item.As_CapAmountAdjustment().value.ToString().ToLower() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.CapAmountNotPaid: txt += " = " + item.As_CapAmountNotPaid().value.ToString().ToLower() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.CapChangeDue: txt += " = " + item.As_CapChangeDue().value.ToString().ToLower() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.CapCheckTotal: txt += " = " + item.As_CapCheckTotal().value.ToString().ToLower() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.CapCompareFirmwareVersion: txt += " = " + item.As_CapCompareFirmwareVersion().value.ToString().ToLower() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.CapCoverSensor: txt += " = " + item.As_CapCoverSensor().value.ToString().ToLower() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.CapDoubleWidth: txt += " = " + item.As_CapDoubleWidth().value.ToString().ToLower() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.CapDuplicateReceipt: txt += " = " + item.As_CapDuplicateReceipt().value.ToString().ToLower() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.CapEmptyReceiptIsVoidable: txt += " = " + item.As_CapEmptyReceiptIsVoidable().value.ToString().ToLower() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.CapFiscalReceiptStation: txt += " = " + item.As_CapFiscalReceiptStation().value.ToString().ToLower() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.CapFiscalReceiptType: txt += " = " + item.As_CapFiscalReceiptType().value.ToString().ToLower() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.CapFixedOutput: txt += " = " + item.As_CapFixedOutput().value.ToString().ToLower() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.CapHasVatTable: txt += " = " + item.As_CapHasVatTable().value.ToString().ToLower() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.CapIndependentHeader: txt += " = " + item.As_CapIndependentHeader().value.ToString().ToLower() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.CapItemList: txt += " = " + item.As_CapItemList().value.ToString().ToLower() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.CapJrnEmptySensor: txt += " = " + item.As_CapJrnEmptySensor().value.ToString().ToLower() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.CapJrnNearEndSensor: txt += " = " + item.As_CapJrnNearEndSensor().value.ToString().ToLower() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.CapJrnPresent: txt += " = " + item.As_CapJrnPresent().value.ToString().ToLower() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.CapMultiContractor: txt += " = " + item.As_CapMultiContractor().value.ToString().ToLower() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.CapNonFiscalMode: txt += " = " + item.As_CapNonFiscalMode().value.ToString().ToLower() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.CapOnlyVoidLastItem: txt += " = " + item.As_CapOnlyVoidLastItem().value.ToString().ToLower() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.CapOrderAdjustmentFirst: txt += " = " + item.As_CapOrderAdjustmentFirst().value.ToString().ToLower() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.CapPackageAdjustment: txt += " = " + item.As_CapPackageAdjustment().value.ToString().ToLower() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.CapPercentAdjustment: txt += " = " + item.As_CapPercentAdjustment().value.ToString().ToLower() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.CapPositiveAdjustment: txt += " = " + item.As_CapPositiveAdjustment().value.ToString().ToLower() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.CapPositiveSubtotalAdjustment: txt += " = " + item.As_CapPositiveSubtotalAdjustment().value.ToString().ToLower() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.CapPostPreLine: txt += " = " + item.As_CapPostPreLine().value.ToString().ToLower() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.CapPowerLossReport: txt += " = " + item.As_CapPowerLossReport().value.ToString().ToLower() + ";"; break;
                // CapPowerReporting is the only entry in the capability block shown as an enum
                // name; the rest print lower-cased values.
                case OPOS.item_container.ITEM_TYPE.CapPowerReporting: txt += " = " + ((OPOS.POWER_REPORTING)item.As_CapPowerReporting().value).ToString() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.CapPredefinedPaymentLines: txt += " = " + item.As_CapPredefinedPaymentLines().value.ToString().ToLower() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.CapReceiptNotPaid: txt += " = " + item.As_CapReceiptNotPaid().value.ToString().ToLower() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.CapRecEmptySensor: txt += " = " + item.As_CapRecEmptySensor().value.ToString().ToLower() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.CapRecNearEndSensor: txt += " = " + item.As_CapRecNearEndSensor().value.ToString().ToLower() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.CapRecPresent: txt += " = " + item.As_CapRecPresent().value.ToString().ToLower() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.CapRemainingFiscalMemory: txt += " = " + item.As_CapRemainingFiscalMemory().value.ToString().ToLower() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.CapReservedWord: txt += " = " + item.As_CapReservedWord().value.ToString().ToLower() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.CapSetCurrency: txt += " = " + item.As_CapSetCurrency().value.ToString().ToLower() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.CapSetHeader: txt += " = " + item.As_CapSetHeader().value.ToString().ToLower() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.CapSetPOSID: txt += " = " + item.As_CapSetPOSID().value.ToString().ToLower() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.CapSetStoreFiscalID: txt += " = " + item.As_CapSetStoreFiscalID().value.ToString().ToLower() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.CapSetTrailer: txt += " = " + item.As_CapSetTrailer().value.ToString().ToLower() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.CapSetVatTable: txt += " = " + item.As_CapSetVatTable().value.ToString().ToLower() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.CapSlpEmptySensor: txt += " = " + item.As_CapSlpEmptySensor().value.ToString().ToLower() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.CapSlpFiscalDocument: txt += " = " + item.As_CapSlpFiscalDocument().value.ToString().ToLower() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.CapSlpFullSlip: txt += " = " + item.As_CapSlpFullSlip().value.ToString().ToLower() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.CapSlpNearEndSensor: txt += " = " + item.As_CapSlpNearEndSensor().value.ToString().ToLower() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.CapSlpPresent: txt += " = " + item.As_CapSlpPresent().value.ToString().ToLower() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.CapSlpValidation: txt += " = " + item.As_CapSlpValidation().value.ToString().ToLower() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.CapStatisticsReporting: txt += " = " + item.As_CapStatisticsReporting().value.ToString().ToLower() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.CapSubAmountAdjustment: txt += " = " + item.As_CapSubAmountAdjustment().value.ToString().ToLower() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.CapSubPercentAdjustment: txt += " = " + item.As_CapSubPercentAdjustment().value.ToString().ToLower() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.CapSubtotal: txt += " = " + item.As_CapSubtotal().value.ToString().ToLower() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.CapTotalizerType: txt += " = " + item.As_CapTotalizerType().value.ToString().ToLower() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.CapTrainingMode: txt += " = " + item.As_CapTrainingMode().value.ToString().ToLower() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.CapUpdateFirmware: txt += " = " + item.As_CapUpdateFirmware().value.ToString().ToLower() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.CapUpdateStatistics: txt += " = " + item.As_CapUpdateStatistics().value.ToString().ToLower() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.CapValidateJournal: txt += " = " + item.As_CapValidateJournal().value.ToString().ToLower() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.CapXReport: txt += " = " + item.As_CapXReport().value.ToString().ToLower() + ";"; break;
                //----------END CAPS----------------------

                case OPOS.item_container.ITEM_TYPE.Claimed: txt += " = " + item.As_Claimed().value.ToString().ToLower() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.DeviceEnabled: txt += " = " + item.As_DeviceEnabled().value.ToString().ToLower() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.FreezeEvents: txt += " = " + item.As_FreezeEvents().value.ToString().ToLower() + ";"; break;
                // Plain numbers such as OutputID are not lower-cased; ToLower only matters for
                // boolean values, turning True into true.
                case OPOS.item_container.ITEM_TYPE.OutputID: txt += " = " + item.As_OutputID().value.ToString() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.PowerNotify: txt += " = " + ((OPOS.POWER_NOTIFY)item.As_PowerNotify().value).ToString() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.PowerState: txt += " = " + ((OPOS.POWER_STATE)item.As_PowerState().value).ToString() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.State: txt += " = " + ((OPOS.STATE)item.As_State().value).ToString() + ";"; break;
                // Text properties are wrapped in double quotes so spaces and empty values stay
                // visible; an empty description shows as "".
                case OPOS.item_container.ITEM_TYPE.ControlObjectDescription: txt += " = \"" + item.As_ControlObjectDescription().value.ToString() + "\";"; break;
                case OPOS.item_container.ITEM_TYPE.ControlObjectVersion: txt += " = " + item.As_ControlObjectVersion().value.ToString() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.ServiceObjectDescription: txt += " = \"" + item.As_ServiceObjectDescription().value.ToString() + "\";"; break;
                case OPOS.item_container.ITEM_TYPE.ServiceObjectVersion: txt += " = " + item.As_ServiceObjectVersion().value.ToString() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.DeviceName: txt += " = \"" + item.As_DeviceName().value.ToString() + "\";"; break;
                case OPOS.item_container.ITEM_TYPE.DeviceDescription: txt += " = \"" + item.As_DeviceDescription().value.ToString() + "\";"; break;

                // From here on, code-valued properties are cast to their OPOS enums, boolean ones
                // are lower-cased, and counts or lengths print as plain numbers.
                case OPOS.item_container.ITEM_TYPE.ActualCurrency: txt += " = " + ((OPOS.ACTUAL_CURRENCY)item.As_ActualCurrency().value).ToString() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.AdditionalHeader: txt += " = \"" + item.As_AdditionalHeader().value.ToString() + "\";"; break;
                case OPOS.item_container.ITEM_TYPE.AdditionalTrailer: txt += " = \"" + item.As_AdditionalTrailer().value.ToString() + "\";"; break;
                case OPOS.item_container.ITEM_TYPE.AmountDecimalPlaces: txt += " = " + item.As_AmountDecimalPlaces().value.ToString() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.AsyncMode: txt += " = " + item.As_AsyncMode().value.ToString().ToLower() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.ChangeDue: txt += " = \"" + item.As_ChangeDue().value.ToString() + "\";"; break;
                case OPOS.item_container.ITEM_TYPE.CheckTotal: txt += " = " + item.As_CheckTotal().value.ToString().ToLower() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.ContractorId: txt += " = " + ((OPOS.CONTRACTOR_ID)item.As_ContractorId().value).ToString() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.CountryCode: txt += " = " + ((OPOS.COUNTRY_CODE)item.As_CountryCode().value).ToString() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.CoverOpen: txt += " = " + item.As_CoverOpen().value.ToString().ToLower() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.DateType: txt += " = " + ((OPOS.DATE_TYPE)item.As_DateType().value).ToString() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.DayOpened: txt += " = " + item.As_DayOpened().value.ToString().ToLower() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.DescriptionLength: txt += " = " + item.As_DescriptionLength().value.ToString() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.DuplicateReceipt: txt += " = " + item.As_DuplicateReceipt().value.ToString().ToLower() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.ErrorLevel: txt += " = " + ((OPOS.ERROR_LEVEL)item.As_ErrorLevel().value).ToString() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.ErrorOutID: txt += " = " + item.As_ErrorOutID().value.ToString() + ";"; break;
                // ErrorState uses PRINTER_STATE, the same enum as PrinterState, so both print with
                // the same names.
                case OPOS.item_container.ITEM_TYPE.ErrorState: txt += " = " + ((OPOS.PRINTER_STATE)item.As_ErrorState().value).ToString() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.ErrorStation: txt += " = " + ((OPOS.PRINTER_STATION)item.As_ErrorStation().value).ToString() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.ErrorString: txt += " = \"" + item.As_ErrorString().value.ToString() + "\";"; break;
                case OPOS.item_container.ITEM_TYPE.FiscalReceiptStation: txt += " = " + ((OPOS.RECEIPT_STATION)item.As_FiscalReceiptStation().value).ToString() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.FiscalReceiptType: txt += " = " + ((OPOS.RECEIPT_TYPE)item.As_FiscalReceiptType().value).ToString() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.FlagWhenIdle: txt += " = " + item.As_FlagWhenIdle().value.ToString().ToLower() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.JrnEmpty: txt += " = " + item.As_JrnEmpty().value.ToString().ToLower() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.JrnNearEnd: txt += " = " + item.As_JrnNearEnd().value.ToString().ToLower() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.MessageLength: txt += " = " + item.As_MessageLength().value.ToString() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.MessageType: txt += " = " + ((OPOS.MESSAGE_TYPE)item.As_MessageType().value).ToString() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.NumHeaderLines: txt += " = " + item.As_NumHeaderLines().value.ToString() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.NumTrailerLines: txt += " = " + item.As_NumTrailerLines().value.ToString() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.NumVatRates: txt += " = " + item.As_NumVatRates().value.ToString() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.PostLine: txt += " = \"" + item.As_PostLine().value.ToString() + "\";"; break;
                case OPOS.item_container.ITEM_TYPE.PredefinedPaymentLines: txt += " = \"" + item.As_PredefinedPaymentLines().value.ToString() + "\";"; break;
                case OPOS.item_container.ITEM_TYPE.PreLine: txt += " = \"" + item.As_PreLine().value.ToString() + "\";"; break;
                case OPOS.item_container.ITEM_TYPE.PrinterState: txt += " = " + ((OPOS.PRINTER_STATE)item.As_PrinterState().value).ToString() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.QuantityDecimalPlaces: txt += " = " + item.As_QuantityDecimalPlaces().value.ToString() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.QuantityLength: txt += " = " + item.As_QuantityLength().value.ToString() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.RecEmpty: txt += " = " + item.As_RecEmpty().value.ToString().ToLower() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.RecNearEnd: txt += " = " + item.As_RecNearEnd().value.ToString().ToLower() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.RemainingFiscalMemory: txt += " = " + item.As_RemainingFiscalMemory().value.ToString() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.ReservedWord: txt += " = \"" + item.As_ReservedWord().value.ToString() + "\";"; break;
                case OPOS.item_container.ITEM_TYPE.SlpEmpty: txt += " = " + item.As_SlpEmpty().value.ToString().ToLower() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.SlpNearEnd: txt += " = " + item.As_SlpNearEnd().value.ToString().ToLower() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.SlipSelection: txt += " = " + ((OPOS.SLIP_SELECTION)item.As_SlipSelection().value).ToString() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.TotalizerType: txt += " = " + ((OPOS.TOTALIZER_TYPE)item.As_TotalizerType().value).ToString() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.TrainingModeActive: txt += " = " + item.As_TrainingModeActive().value.ToString().ToLower() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.OpenResult: txt += " = " + ((OPOS.OPEN_RESULT)item.As_OpenResult().value).ToString() + ";"; break;
                // ResultCode and ResultCodeEx items are written here whenever they arrive, success
                // included; PropChanged instead reports them only on failure.
                case OPOS.item_container.ITEM_TYPE.ResultCode: txt += " = " + ((OPOS.ERROR_CODE)item.As_ResultCode().value).ToString() + ";"; break;
                case OPOS.item_container.ITEM_TYPE.ResultCodeEx: txt += " = " + ((OPOS.ERROR_CODE)item.As_ResultCodeEx().value).ToString() + ";"; break;

                // Method calls follow. Arguments are listed in call order between "( " and " );",
                // and methods without arguments become Name();.
                case OPOS.item_container.ITEM_TYPE.BeginFiscalDocument: txt += "( " + item.As_BeginFiscalDocument().DocumentAmount.ToString() + " );"; break;
                case OPOS.item_container.ITEM_TYPE.BeginFiscalReceipt: txt += "( " + item.As_BeginFiscalReceipt().PrintHeader.ToString().ToLower() + " );"; break;
                // The item is read through As_BeginFixedOutput once per argument; the same pattern
                // repeats for every multi-argument call below.
                case OPOS.item_container.ITEM_TYPE.BeginFixedOutput: txt += "( " + ((OPOS.PRINTER_STATION)item.As_BeginFixedOutput().Station).ToString() + " , " + item.As_BeginFixedOutput().DocumentType.ToString() + " );"; break;
                case OPOS.item_container.ITEM_TYPE.BeginInsertion: txt += "( " + item.As_BeginInsertion().Timeout.ToString() + " );"; break;
                case OPOS.item_container.ITEM_TYPE.BeginItemList: txt += "( " + item.As_BeginItemList().VatID.ToString() + " );"; break;
                case OPOS.item_container.ITEM_TYPE.BeginNonFiscal: txt += "();"; break;
                case OPOS.item_container.ITEM_TYPE.BeginRemoval: txt += "( " + item.As_BeginRemoval().Timeout.ToString() + " );"; break;
                case OPOS.item_container.ITEM_TYPE.BeginTraining: txt += "();"; break;
                case OPOS.item_container.ITEM_TYPE.CheckHealth: txt += "( " + ((OPOS.CHECK_HEALTH)item.As_CheckHealth().Level).ToString() + " );"; break;
                case OPOS.item_container.ITEM_TYPE.ClaimDevice: txt += "( " + item.As_ClaimDevice().Timeout.ToString() + " );"; break;
                case OPOS.item_container.ITEM_TYPE.ClearError: txt += "();"; break;
                case OPOS.item_container.ITEM_TYPE.ClearOutput: txt += "();"; break;
                case OPOS.item_container.ITEM_TYPE.Close: txt += "();"; break;                

                // Methods with output parameters print their input values on the call line. When
                // the Show results button is checked, each returned value is added on its own line
                // after a CRLF, as in CompareFirmwareVersion( fw.bin , 0 ); followed by pResult =
                // 1.
                case OPOS.item_container.ITEM_TYPE.CompareFirmwareVersion: 
                    txt += "( " + item.As_CompareFirmwareVersion().FirmwareFileName.ToString() + " , " + item.As_CompareFirmwareVersion().pResult.ToString() + " );";
                    if (ShowResultsBtn.Checked)
                    {
                        txt += "\r\n";
                        txt += "pResult = " + item.As_CompareFirmwareVersion().resResult.ToString();
                    }
                    break;
                case OPOS.item_container.ITEM_TYPE.DirectIO: 
                    // pData is printed in hexadecimal with a 0x prefix on the call line (255
                    // becomes 0xFF), but its returned value on the results line is decimal.
                    txt += "( " + item.As_DirectIO().Command.ToString() + " , 0x" + item.As_DirectIO().pData.ToString("X") + " , \"" + item.As_DirectIO().pString + "\" );";
                    if (ShowResultsBtn.Checked)
                    {
                        txt += "\r\n";
                        txt += "pData = " + item.As_DirectIO().resData.ToString();
                        txt += "\r\n";
                        txt += "pString = " + item.As_DirectIO().resString;
                    }
                    break;
                case OPOS.item_container.ITEM_TYPE.EndFiscalDocument: txt += "();"; break;
                case OPOS.item_container.ITEM_TYPE.EndFiscalReceipt: txt += "( " + item.As_EndFiscalReceipt().PrintHeader.ToString().ToLower() + " );"; break;
                case OPOS.item_container.ITEM_TYPE.EndFixedOutput: txt += "();"; break;
                case OPOS.item_container.ITEM_TYPE.EndInsertion: txt += "();"; break;
                case OPOS.item_container.ITEM_TYPE.EndItemList: txt += "();"; break;
                case OPOS.item_container.ITEM_TYPE.EndNonFiscal: txt += "();"; break;
                case OPOS.item_container.ITEM_TYPE.EndRemoval: txt += "();"; break;
                case OPOS.item_container.ITEM_TYPE.EndTraining: txt += "();"; break;

                case OPOS.item_container.ITEM_TYPE.GetData:
                    // GetData prints the data item as an enum name and then chooses from it how to
                    // print OptArgs: three data items have their own enums for OptArgs, and every
                    // other one prints the raw number.
                    txt += "( " + ((OPOS.GET_DATA_DATA_ITEM)item.As_GetData().DataItem).ToString() + " , ";
                    switch ((OPOS.GET_DATA_DATA_ITEM)item.As_GetData().DataItem)
                    {
                        case OPOS.GET_DATA_DATA_ITEM.FPTR_GD_TENDER: txt += ((OPOS.GET_DATA_GD_TENDER)item.As_GetData().OptArgs).ToString() + " , "; break;
                        case OPOS.GET_DATA_DATA_ITEM.FPTR_GD_LINECOUNT: txt += ((OPOS.GET_DATA_GD_LINECOUNT)item.As_GetData().OptArgs).ToString() + " , "; break;
                        case OPOS.GET_DATA_DATA_ITEM.FPTR_GD_DESCRIPTION_LENGTH: txt += ((OPOS.GET_DATA_GD_DESCRIPTION_LENGTH)item.As_GetData().OptArgs).ToString() + " , "; break;
                        default: txt += item.As_GetData().OptArgs.ToString() + " , "; break;
                    }
                    // The quoted Data argument closes the call line; lines for the returned
                    // pOptArgs and pData follow only when results are shown.
                    txt += "\"" + item.As_GetData().Data.ToString() + "\" );";
                    if (ShowResultsBtn.Checked)
                    {
                        txt += "\r\n";
                        txt += "pOptArgs = " + item.As_GetData().resOptArgs.ToString();
                        txt += "\r\n";
                        txt += "pData = " + item.As_GetData().resData.ToString();
                    }
                    break;
                case OPOS.item_container.ITEM_TYPE.GetDate:
                    txt += "( \"" + item.As_GetDate().Date.ToString() + "\" );";
                    if (ShowResultsBtn.Checked)
                    {
                        txt += "\r\n";
                        txt += "pDate = " + item.As_GetDate().resDate.ToString();
                    }
                    break;
                case OPOS.item_container.ITEM_TYPE.GetTotalizer: 
                    // OptArgs is always cast to GET_TOTALIZER here, unlike GetData, where the cast
                    // depends on the data item.
                    txt += "( " + item.As_GetTotalizer().VatID.ToString() + " , " + ((OPOS.GET_TOTALIZER)item.As_GetTotalizer().OptArgs).ToString() + " , \"" + item.As_GetTotalizer().Data.ToString() + "\" );";
                    if (ShowResultsBtn.Checked)
                    {
                        txt += "\r\n";
                        txt += "pData = " + item.As_GetTotalizer().resData.ToString();
                    }
                    break;
                case OPOS.item_container.ITEM_TYPE.GetVatEntry: 
                    // OptArgs and VatRate print as plain numbers; the returned rate appears as
                    // vatRate on its own line.
                    txt += "( " + item.As_GetVatEntry().VatID.ToString() + " , " + item.As_GetVatEntry().OptArgs.ToString() + " , " + item.As_GetVatEntry().VatRate.ToString() + " );";
                    if (ShowResultsBtn.Checked)
                    {
                        txt += "\r\n";
                        txt += "vatRate = " + item.As_GetVatEntry().resVatRate.ToString();
                    }
                    break;

                case OPOS.item_container.ITEM_TYPE.Open: txt += "( \"" + item.As_Open().DeviceName.ToString() + "\" );"; break;
                case OPOS.item_container.ITEM_TYPE.PrintDuplicateReceipt: txt += "();"; break;
                case OPOS.item_container.ITEM_TYPE.PrintFiscalDocumentLine: txt += "( \"" + item.As_PrintFiscalDocumentLine().DocumentLine.ToString() + "\" );"; break;
                case OPOS.item_container.ITEM_TYPE.PrintFixedOutput: 
                    txt += "( " + item.As_PrintFixedOutput().DocumentType.ToString() + " , " + item.As_PrintFixedOutput().LineNumber.ToString() + " , \"" + item.As_PrintFixedOutput().Data.ToString() + "\" );";
                    break;
                case OPOS.item_container.ITEM_TYPE.PrintNormal: txt += "( " + ((OPOS.PRINTER_STATION)item.As_PrintNormal().Station).ToString() + " , \"" + item.As_PrintNormal().Data.ToString() + "\" );"; break;
                case OPOS.item_container.ITEM_TYPE.PrintPeriodicTotalsReport: txt += "( \"" + item.As_PrintPeriodicTotalsReport().Date1.ToString() + "\" , \"" + item.As_PrintPeriodicTotalsReport().Date2.ToString() + "\" );"; break;
                case OPOS.item_container.ITEM_TYPE.PrintPowerLossReport: txt += "();"; break;
                // PrintRecCash is the only call formatted with "N", which applies
                // AmountDecimalPlaces and group separators. The other amounts use
                // ToString(amountNfi), which keeps only the period decimal separator.
                case OPOS.item_container.ITEM_TYPE.PrintRecCash: txt += "( " + item.As_PrintRecCash().Amount.ToString("N", amountNfi) + " );"; break;
                case OPOS.item_container.ITEM_TYPE.PrintRecItem: 
                    // Price and UnitPrice use amountNfi, but Quantity uses plain ToString and so
                    // follows the current culture's separator. Under a culture with a comma
                    // separator, a line can show 10.5 for a price and 1,5 for a quantity.
                    txt += "( \"" + item.As_PrintRecItem().Description.ToString() + "\" , " + item.As_PrintRecItem().Price.ToString(amountNfi) + " , " + item.As_PrintRecItem().Quantity.ToString() + " , " + item.As_PrintRecItem().VatInfo.ToString() + " , " + item.As_PrintRecItem().UnitPrice.ToString(amountNfi) + " , \"" + item.As_PrintRecItem().UnitName.ToString() + "\" );";
                    break;
                case OPOS.item_container.ITEM_TYPE.PrintRecItemAdjustment: 
                    txt += "( " + ((OPOS.ADJUSTMENT_TYPE)item.As_PrintRecItemAdjustment().AdjustmentType).ToString() + " , \"" + item.As_PrintRecItemAdjustment().Description.ToString() + "\" , " + item.As_PrintRecItemAdjustment().Amount.ToString(amountNfi) + " , " + item.As_PrintRecItemAdjustment().VatInfo.ToString() + " );";
                    break;
                case OPOS.item_container.ITEM_TYPE.PrintRecItemAdjustmentVoid: 
                    txt += "( " + ((OPOS.ADJUSTMENT_TYPE)item.As_PrintRecItemAdjustmentVoid().AdjustmentType).ToString() + " , \"" + item.As_PrintRecItemAdjustmentVoid().Description.ToString() + "\" , " + item.As_PrintRecItemAdjustmentVoid().Amount.ToString(amountNfi) + " , " + item.As_PrintRecItemAdjustmentVoid().VatInfo.ToString() + " );";
                    break;
                case OPOS.item_container.ITEM_TYPE.PrintRecItemFuel: 
                    txt += "( \"" + item.As_PrintRecItemFuel().Description.ToString() + "\" , " + item.As_PrintRecItemFuel().Price.ToString(amountNfi) + " , " + item.As_PrintRecItemFuel().Quantity.ToString() + " , " + item.As_PrintRecItemFuel().VatInfo.ToString() + " , " + item.As_PrintRecItemFuel().UnitPrice.ToString(amountNfi) + " , \"" + item.As_PrintRecItemFuel().UnitName.ToString() + "\" , " + item.As_PrintRecItemFuel().SpecialTax.ToString(amountNfi) + " , \"" + item.As_PrintRecItemFuel().SpecialTaxName.ToString() + "\" );";
                    break;
                case OPOS.item_container.ITEM_TYPE.PrintRecItemFuelVoid: txt += "( \"" + item.As_PrintRecItemFuelVoid().Description.ToString() + "\" , " + item.As_PrintRecItemFuelVoid().Price.ToString(amountNfi) + " , " + item.As_PrintRecItemFuelVoid().VatInfo.ToString() + " , " + item.As_PrintRecItemFuelVoid().SpecialTax.ToString(amountNfi) + " );"; break;
                case OPOS.item_container.ITEM_TYPE.PrintRecItemVoid: txt += "( \"" + item.As_PrintRecItemVoid().Description.ToString() + "\" , " + item.As_PrintRecItemVoid().Price.ToString(amountNfi) + " , " + item.As_PrintRecItemVoid().Quantity.ToString() + " , " + item.As_PrintRecItemVoid().VatInfo.ToString() + " , " + item.As_PrintRecItemVoid().UnitPrice.ToString(amountNfi) + " , \"" + item.As_PrintRecItemVoid().UnitName.ToString() + "\" );"; break;
                case OPOS.item_container.ITEM_TYPE.PrintRecMessage: txt += "( \"" + item.As_PrintRecMessage().Message.ToString() + "\" );"; break;
                case OPOS.item_container.ITEM_TYPE.PrintRecNotPaid: txt += "( \"" + item.As_PrintRecNotPaid().Description.ToString() + "\" , " + item.As_PrintRecNotPaid().Amount.ToString(amountNfi) + " );"; break;
                case OPOS.item_container.ITEM_TYPE.PrintRecPackageAdjustment: 
                    // VatAdjustment is printed quoted and without amountNfi, unlike the amounts of
                    // the item calls.
                    txt += "( " + ((OPOS.ADJUSTMENT_TYPE)item.As_PrintRecPackageAdjustment().AdjustmentType).ToString() + " , \"" + item.As_PrintRecPackageAdjustment().Description.ToString() + "\" , \"" + item.As_PrintRecPackageAdjustment().VatAdjustment.ToString() + "\" );";
                    break;
                case OPOS.item_container.ITEM_TYPE.PrintRecPackageAdjustVoid: txt += "( " + ((OPOS.ADJUSTMENT_TYPE)item.As_PrintRecPackageAdjustVoid().AdjustmentType).ToString() + " , \"" + item.As_PrintRecPackageAdjustVoid().VatAdjustment.ToString() + "\" );"; break;
                case OPOS.item_container.ITEM_TYPE.PrintRecRefund: txt += "( \"" + item.As_PrintRecRefund().Description.ToString() + "\" , " + item.As_PrintRecRefund().Amount.ToString(amountNfi) + " , " + item.As_PrintRecRefund().VatInfo.ToString() + " );"; break;
                case OPOS.item_container.ITEM_TYPE.PrintRecRefundVoid: txt += "( \"" + item.As_PrintRecRefundVoid().Description.ToString() + "\" , " + item.As_PrintRecRefundVoid().Amount.ToString(amountNfi) + " , " + item.As_PrintRecRefundVoid().VatInfo.ToString() + " );"; break;
                case OPOS.item_container.ITEM_TYPE.PrintRecSubtotal: txt += "( " + item.As_PrintRecSubtotal().Amount.ToString(amountNfi) + " );"; break;
                case OPOS.item_container.ITEM_TYPE.PrintRecSubtotalAdjustment:
                    txt += "( " + ((OPOS.ADJUSTMENT_TYPE)item.As_PrintRecSubtotalAdjustment().AdjustmentType).ToString() + " , \"" + item.As_PrintRecSubtotalAdjustment().Description.ToString() + "\" , " + item.As_PrintRecSubtotalAdjustment().Amount.ToString(amountNfi) + " );";
                    break;
                case OPOS.item_container.ITEM_TYPE.PrintRecSubtotalAdjustVoid: txt += "( " + ((OPOS.ADJUSTMENT_TYPE)item.As_PrintRecSubtotalAdjustVoid().AdjustmentType).ToString() + " , " + item.As_PrintRecSubtotalAdjustVoid().Amount.ToString(amountNfi) + " );"; break;
                case OPOS.item_container.ITEM_TYPE.PrintRecTaxID: txt += "( \"" + item.As_PrintRecTaxID().TaxID.ToString() + "\" );"; break;
                case OPOS.item_container.ITEM_TYPE.PrintRecTotal: txt += "( " + item.As_PrintRecTotal().Total.ToString(amountNfi) + " , " + item.As_PrintRecTotal().Payment.ToString(amountNfi) + " , \"" + item.As_PrintRecTotal().Description.ToString() + "\" );"; break;
                case OPOS.item_container.ITEM_TYPE.PrintRecVoid: txt += "( \"" + item.As_PrintRecVoid().Description.ToString() + "\" );"; break;
                case OPOS.item_container.ITEM_TYPE.PrintRecVoidItem: 
                    txt += "( \"" + item.As_PrintRecVoidItem().Description.ToString() + "\" , " + item.As_PrintRecVoidItem().Amount.ToString(amountNfi) + " , " + item.As_PrintRecVoidItem().Quantity.ToString() + " , " + ((OPOS.ADJUSTMENT_TYPE)item.As_PrintRecVoidItem().AdjustmentType).ToString() + " , " + item.As_PrintRecVoidItem().Adjustment.ToString(amountNfi) + " , " + item.As_PrintRecVoidItem().VatInfo.ToString() + " );";
                    break;
                case OPOS.item_container.ITEM_TYPE.PrintReport: txt += "( " + ((OPOS.REPORT_TYPE)item.As_PrintReport().ReportType).ToString() + " , \"" + item.As_PrintReport().StartNum.ToString() + "\" , \"" + item.As_PrintReport().EndNum.ToString() + "\" );"; break;
                case OPOS.item_container.ITEM_TYPE.PrintXReport: txt += "();"; break;
                case OPOS.item_container.ITEM_TYPE.PrintZReport: txt += "();"; break;
                case OPOS.item_container.ITEM_TYPE.ReleaseDevice: txt += "();"; break;
                case OPOS.item_container.ITEM_TYPE.ResetPrinter: txt += "();"; break;
                case OPOS.item_container.ITEM_TYPE.ResetStatistics: txt += "( \"" + item.As_ResetStatistics().StatisticsBuffer.ToString() + "\" );"; break;
                // RetrieveStatistics prints a fixed placeholder argument instead of any buffer
                // content.
                case OPOS.item_container.ITEM_TYPE.RetrieveStatistics: txt += "( inout pStatisticBuffer);"; break;

                case OPOS.item_container.ITEM_TYPE.SetCurrency: txt += "( " + ((OPOS.SET_CURRENCY)item.As_SetCurrency().NewCurrency).ToString() + " );"; break;
                case OPOS.item_container.ITEM_TYPE.SetDate: txt += "( \"" + item.As_SetDate().Date.ToString() + "\" );"; break;
                case OPOS.item_container.ITEM_TYPE.SetHeaderLine: txt += "( " + item.As_SetHeaderLine().LineNumber.ToString() + " , \"" + item.As_SetHeaderLine().Text.ToString() + "\" , " + item.As_SetHeaderLine().DoubleWidth.ToString().ToLower() + " );"; break;
                case OPOS.item_container.ITEM_TYPE.SetPOSID: txt += "( \"" + item.As_SetPOSID().POSID.ToString() + "\" , \"" + item.As_SetPOSID().CashierID.ToString() + "\" );"; break;
                case OPOS.item_container.ITEM_TYPE.SetStoreFiscalID: txt += "( \"" + item.As_SetStoreFiscalID().ID.ToString() + "\" );"; break;
                case OPOS.item_container.ITEM_TYPE.SetTrailerLine: txt += "( " + item.As_SetTrailerLine().LineNumber.ToString() + " , \"" + item.As_SetTrailerLine().Text.ToString() + "\" , " + item.As_SetTrailerLine().DoubleWidth.ToString().ToLower() + " );"; break;
                // SetVatTable logs no arguments, so only Name(); is written.
                case OPOS.item_container.ITEM_TYPE.SetVatTable: txt += "();"; break;
                case OPOS.item_container.ITEM_TYPE.SetVatValue: txt += "( " + item.As_SetVatValue().VatID.ToString() + " , \"" + item.As_SetVatValue().VatValue.ToString() + "\" );"; break;

                // SO items add nothing after the type name, so each one logs as its bare name on a
                // line of its own.
                case OPOS.item_container.ITEM_TYPE.SODataDummy: break; 
                case OPOS.item_container.ITEM_TYPE.SODirectIO: break; 
                case OPOS.item_container.ITEM_TYPE.SOError: break; 
                case OPOS.item_container.ITEM_TYPE.SOOutputComplete: break; 
                case OPOS.item_container.ITEM_TYPE.SOProcessID: break; 
                case OPOS.item_container.ITEM_TYPE.SOStatusUpdate: break;

                case OPOS.item_container.ITEM_TYPE.UpdateFirmware: txt += "( \"" + item.As_UpdateFirmware().FirmwareFileName.ToString() + "\" );"; break;
                case OPOS.item_container.ITEM_TYPE.UpdateStatistics: txt += "( \"" + item.As_UpdateStatistics().StatisticsBuffer.ToString() + "\" );"; break;
                case OPOS.item_container.ITEM_TYPE.VerifyItem: txt += "( \"" + item.As_VerifyItem().ItemName.ToString() + "\" , " + item.As_VerifyItem().VatID.ToString() + " );"; break;
            }

            // Every entry ends with CRLF before AddStr, so the screen and the file gain whole
            // lines.
            txt += "\r\n";
            AddStr(txt);
        }

        /// <summary>
        /// Overrides the base form's property-change hook. It logs nothing while Show results is
        /// unchecked. Otherwise it writes ResultCode or ResultCodeEx only when the value differs
        /// from OPOS_SUCCESS, and ErrorString only when it is non-empty, so successful calls add no
        /// lines here.
        /// </summary>
        protected override void PropChanged(OPOS.item_container item)
        {
            if (ShowResultsBtn.Checked)
            {
                String txt;
                switch (item.Get_Type())
                {
                    case OPOS.item_container.ITEM_TYPE.ResultCode:
                        // Example: a ResultCode equal to OPOS_SUCCESS is skipped; any other value
                        // prints as ResultCode = followed by its ERROR_CODE name, on its own line.
                        if (item.As_ResultCode().value != OPOS.CO.OPOS_SUCCESS)
                        {
                            txt = item.Get_Type().ToString();
                            txt += " = " + ((OPOS.ERROR_CODE)item.As_ResultCode().value).ToString();
                            txt += "\r\n";
                            AddStr(txt);
                        }
                        break;
                    case OPOS.item_container.ITEM_TYPE.ResultCodeEx:
                        if (item.As_ResultCodeEx().value != OPOS.CO.OPOS_SUCCESS)
                        {
                            txt = item.Get_Type().ToString();
                            txt += " = " + ((OPOS.ERROR_CODE)item.As_ResultCodeEx().value).ToString();
                            txt += "\r\n";
                            AddStr(txt);
                        }
                        break;
                    case OPOS.item_container.ITEM_TYPE.ErrorString:
                        // Compared with the empty string only; the text is written as is, without
                        // the quotes CoMethCall adds.
                        if (item.As_ErrorString().value != "")
                        {
                            txt = item.Get_Type().ToString();
                            txt += " = " + item.As_ErrorString().value.ToString();
                            txt += "\r\n";
                            AddStr(txt);
                        }
                        break;
                }
            }
        }
        #endregion

        /// <summary>
        /// Copies the current flag and path into the application settings object. It does not call
        /// Settings.Default.Save itself, so writing them to disk is left to the caller.
        /// </summary>
        public void SaveOptions()
        {
            Properties.Settings.Default.SaveLogFile = _SaveLog;
            Properties.Settings.Default.LogFilePath = _LogFilePath;
        }

        #region Controlfree methods
       
        /// <summary>
        /// Enter runs the typed line, and Up and Down walk the history. Example, starting from
        /// history [a, b] with the index at 2 after Enter: Up gives 1 and shows b, Up gives 0 and
        /// shows a, and a further Up stays at 0. Down then gives 1 and shows b, and Down again sets
        /// 2 and clears the box.
        /// </summary>
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // The line is stored before it runs, so it stays in history even when
                    // compiling or running it fails.
                    history.Add(textBox1.Text);
                    HistoryIndex = history.Count;
                    
                    // The typed text becomes the body of OnRun in a generated ScriptMain class
                    // derived from ScriptBase. A semicolon is appended so that a single statement
                    // can be typed without one; a typed trailing semicolon just adds an empty
                    // statement. Example: MessageBox.Show("x") becomes
                    // OnRun(){MessageBox.Show("x");}, and System.Windows.Forms is imported for it.
                    // mCO is passed along with the source.
                    ScriptEngine.CompileAndRun(
                        "using System.Windows.Forms; " +
                        "namespace ScriptMain{" +
                            "public class ScriptMain : ScriptBase{" +
                                "public ScriptMain(OPOS.CO co):base(co){}" +
                                "protected override void OnRun(){" + textBox1.Text + ";}" +
                            "}" +
                        "};", Application.ExecutablePath, mCO, false);
                    // Cleared only after the run returns normally; on an exception, the catch
                    // block clears it instead.
                    textBox1.Text = "";
                }

                if (e.KeyCode == Keys.Up)
                {
                    // At 0 the index stays put, so Up on the oldest line shows it again. With an
                    // empty history, the count check skips the assignment and the box is
                    // unchanged.
                    if (HistoryIndex != 0) HistoryIndex--;
                    if (HistoryIndex < history.Count) textBox1.Text = history[HistoryIndex];
                }

                if (e.KeyCode == Keys.Down)
                {
                    // Down moves forward only while a newer entry exists. From the newest entry or
                    // beyond, it parks the index past the end and empties the box for a new line.
                    // With an empty history, history.Count - 1 is -1, so Down just clears the box.
                    if (HistoryIndex < history.Count - 1)
                    {
                        HistoryIndex++;
                        if (HistoryIndex < history.Count) textBox1.Text = history[HistoryIndex];
                    }
                    else
                    {
                        HistoryIndex = history.Count;
                        textBox1.Text = "";
                    }
                }
            }
            catch 
            {
                // Any exception raised in this handler, including anything thrown by
                // ScriptEngine.CompileAndRun, logs one generic command error line; the exception's
                // own message is not shown.
                AddStr(Forms.Strings.IDS_COMMAND_STRING_ERROR + "\r\n");
                textBox1.Text = "";
            }
        }

        private void LogForm_Activated(object sender, EventArgs e)
        {
            // Each time the panel becomes active, focus goes to the command box so that typing
            // starts a command straight away.
            textBox1.Focus();
        }

       #region toolStrip

		private void toolStripButton1_Click(object sender, EventArgs e)
		{
		    // The button does not toggle itself, so the handler flips Checked. The state is read
		    // when formatting: it adds result lines in CoMethCall and turns on all of
		    // PropChanged's output. It starts checked.
		    ShowResultsBtn.Checked = !ShowResultsBtn.Checked;
		}
		
		private void ClearBtn_Click(object sender, EventArgs e)
		{
            // Clears only the screen; the log file is left as is, and ClearLogFile is the separate
            // way to empty it.
            richTextBox1.Clear();
		}
		
        #endregion
        #region contextMenu
		
		private void copyToolStripMenuItem_Click(object sender, EventArgs e)
		{
            // Copies whatever is selected in the log; Select all on the same menu selects
            // everything first.
            richTextBox1.Copy();
		}
		
		private void clearToolStripMenuItem_Click(object sender, EventArgs e)
		{
            // Same effect as the toolbar Clear button: the screen is cleared and the file is
            // untouched.
            richTextBox1.Clear();
		}
		
		private void selectAllToolStripMenuItem_Click(object sender, EventArgs e)
		{
            // Selects from position 0 through TextLength, the whole log, so a following Copy takes
            // everything.
            richTextBox1.Select(0, richTextBox1.TextLength);
		}
        
        #endregion
        #endregion
    }
}
