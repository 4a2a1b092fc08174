/*
 * A docked form that starts device reports through mCO: X, Z and power-loss reports by single
 * button, and a periodic-totals report and a three-type report that take a start and end value. A
 * re-init event from mCO, or a Claimed property change that is true, runs init, which reloads the
 * report types, sets a one-day date range, rebuilds the preview labels and decides Enabled. Each
 * edit to a picker, number box or type list rebuilds a label that previews the call text. The
 * buttons read the same inputs and pass them to mCO as strings.
 */
using System;
using System.Windows.Forms;
using OPOS;

namespace ValvoVel.Forms.FunctionForms
{
    public partial class ReportsForm : BaseForm
    {
        /// <summary>
        /// The form starts disabled. This constructor neither subscribes to re-init events nor
        /// collapses the groups, so nothing in it ever runs init.
        /// </summary>
        public ReportsForm()
        {
            this.InitializeComponent();
            // InitSize runs only after InitializeComponent has created and sized the collapsible
            // groups.
            this.FiscalMemoryReportGB.InitSize();
            this.PeriodicTotalsReportGB.InitSize();
            Enabled = false;
        }
        public ReportsForm(CO pCO)
            : base(pCO)
        {
            this.InitializeComponent();
            this.FiscalMemoryReportGB.InitSize();
            this.PeriodicTotalsReportGB.InitSize();
            Enabled = false;
            // The subscription is what makes init run again after each device re-initialisation.
            mCO.ReInitEvent += new CO.ReInitEventDelegate(mCO_ReInitEvent);
            CollapseAll();
        }
        void mCO_ReInitEvent()
        {
            init();
        }

        public override void CollapseAll()
        {
            this.FiscalMemoryReportGB.IsCollapsed = true;
            this.PeriodicTotalsReportGB.IsCollapsed = true;
        }
        #region Methods
        /// <summary>
        /// Setting SelectedIndex fires FMRepTypeCb_SelectedIndexChanged, and setting each picker
        /// Value fires its ValueChanged handler. The labels are therefore rebuilt several times
        /// during init, and then once more explicitly.
        /// </summary>
        void init()
        {
            // Capabilities decide these groups again at every re-init.
            this.XReportGB.Enabled = mCO.CapXReport;

            this.PowerLossReportGB.Enabled = mCO.CapPowerLossReport;

            FMRepTypeCb.Items.Clear();
            FMRepTypeCb.Items.Add(REPORT_TYPE.FPTR_RT_ORDINAL.ToString());
            FMRepTypeCb.Items.Add(REPORT_TYPE.FPTR_RT_DATE.ToString());
            FMRepTypeCb.Items.Add(REPORT_TYPE.FPTR_RT_EOD_ORDINAL.ToString());
            FMRepTypeCb.SelectedIndex = 0;

            UpdateFMReportLbl();

            // Round up to the next whole minute, hour and day, then step back one day. For
            // example, 14:37:25 becomes 14:38:00, then 15:00:00, then 00:00:00 of the next day,
            // and finally 00:00:00 of the current day; a step that already reached a whole hour or
            // day adds nothing. Sub-second ticks are kept.
            DateTime sdt = DateTime.Now;
            sdt = sdt.AddSeconds(60 - sdt.Second);
            sdt = sdt.AddMinutes((60 - sdt.Minute) % 60);
            sdt = sdt.AddHours((24 - sdt.Hour) % 24);
            sdt = sdt.AddDays(-1);

            // Both start pickers get the start of today, and both end pickers get 23:59 of the
            // same day.
            this.dateTimePicker1.Value = sdt;
            this.FMStartDay.Value = sdt;

            sdt = sdt.AddMinutes(59);
            sdt = sdt.AddHours(23);
            this.dateTimePicker2.Value = sdt;
            this.FMEndDay.Value = sdt;

            UpdatePeriodicTotalsLbl();
            UpdateFMReportLbl();
            PeriodicTotalsRepBtn.Enabled = false;

            // The printer-state check runs after this one and sets Enabled on both of its
            // branches, so its result is what init leaves in place.
            if (mCO.DeviceEnabled)
                Enabled = true;
            else
                Enabled = false;

            if (mCO.PrinterState == CO.FPTR_PS_MONITOR)
            {
                Enabled = true;
                return;
            }
            else
                Enabled = false;
        }
        #endregion
        #region Overriden Methods
        /// <summary>
        /// Only the Claimed, DeviceEnabled and PrinterState kinds have any effect. IsOpen and any
        /// other kind change nothing.
        /// </summary>
        protected override void PropChanged(item_container item)
        {
            switch (item.Get_Type())
            {
                case item_container.ITEM_TYPE.IsOpen:
                    break;

                case item_container.ITEM_TYPE.Claimed:
                    // A claim that becomes true runs the full init. A release leaves the form as
                    // it is.
                    if (item.As_Claimed().value)
                        init();

                    break;

                case item_container.ITEM_TYPE.DeviceEnabled:
                    if (item.As_DeviceEnabled().value)
                        Enabled = true;
                    else
                        Enabled = false;
                    break;

                case item_container.ITEM_TYPE.PrinterState:
                    // PrinterState 1 enables the form and 2 through 9 disable it. Any other value
                    // leaves Enabled unchanged.
                    switch (item.As_PrinterState().value)
                    {
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                        case 8:
                        case 9:
                            Enabled = false;
                            break;
                        case 1:
                            Enabled = true;
                            break;
                    }
                    break;

            }
        }
        #endregion
        #region Implementation
        private void XReportBtn_Click(object sender, EventArgs e)
        {
            mCO.PrintXReport();
        }

        private void ZReportBtn_Click(object sender, EventArgs e)
        {
            mCO.PrintZReport();
        }

        /// <summary>
        /// The format saved from dateTimePicker1 is switched to a 12-digit form (two-digit day and
        /// month, four-digit year, 24-hour hour and minute) just long enough to read Text. It is
        /// then restored to both pickers, so dateTimePicker2 also ends up with dateTimePicker1's
        /// format.
        /// </summary>
        private void PeriodicTotalsRepBtn_Click(object sender, EventArgs e)
        {
            String f = dateTimePicker1.CustomFormat;
            dateTimePicker1.CustomFormat = "ddMMyyyyHHmm";
            dateTimePicker2.CustomFormat = "ddMMyyyyHHmm";
            String d1 = dateTimePicker1.Text;
            String d2 = dateTimePicker2.Text;
            dateTimePicker1.CustomFormat = f;
            dateTimePicker2.CustomFormat = f;
            mCO.PrintPeriodicTotalsReport(d1,d2);
        }
        /// <summary>
        /// Uses the same temporary format swap as PeriodicTotalsRepBtn_Click, so the label shows
        /// exactly the strings that a click would send.
        /// </summary>
        void UpdatePeriodicTotalsLbl()
        {
            String f = dateTimePicker1.CustomFormat;
            dateTimePicker1.CustomFormat = "ddMMyyyyHHmm";
            dateTimePicker2.CustomFormat = "ddMMyyyyHHmm";

            PeriodicTotalsRepLbl.Text = "printPeriodicTotalsReport( \"" + 
                                    dateTimePicker1.Text + "\" , \"" + 
                                    dateTimePicker2.Text + "\" )";
            dateTimePicker1.CustomFormat = f;
            dateTimePicker2.CustomFormat = f;
        }
        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            UpdatePeriodicTotalsLbl();
        }

        private void dateTimePicker2_ValueChanged(object sender, EventArgs e)
        {
            UpdatePeriodicTotalsLbl();
        }

        /// <summary>
        /// The cast adds one to the list index: index 0 becomes report type value 1, and so on, so
        /// the three added items must stay in enum order. With no selection, index -1 becomes 0,
        /// which matches no case and prints nothing.
        /// </summary>
        private void FiscalMemoryRepBtn_Click(object sender, EventArgs e)
        {
            switch ((REPORT_TYPE)FMRepTypeCb.SelectedIndex + 1)
            {
                case REPORT_TYPE.FPTR_RT_ORDINAL:
                case REPORT_TYPE.FPTR_RT_EOD_ORDINAL:
                    FMStartDay.Enabled = false;
                    FMEndDay.Enabled = false;
                    FMStartNum.Enabled = true;
                    FMEndNum.Enabled = true;

                    // For the ordinal types, the number boxes are sent as decimal text and the
                    // date pickers are ignored.
                    mCO.PrintReport(FMRepTypeCb.SelectedIndex + 1, FMStartNum.Value.ToString(), FMEndNum.Value.ToString());
                    break;
                case REPORT_TYPE.FPTR_RT_DATE:
                    FMStartDay.Enabled = true;
                    FMEndDay.Enabled = true;
                    FMStartNum.Enabled = false;
                    FMEndNum.Enabled = false;

                    // Only FMStartDay's format is saved, and it is restored to both date pickers
                    // after the 12-digit text is read.
                    String f = FMStartDay.CustomFormat;

                    FMStartDay.CustomFormat = "ddMMyyyyHHmm";
                    FMEndDay.CustomFormat = "ddMMyyyyHHmm";
                    String d1 = FMStartDay.Text;
                    String d2 = FMEndDay.Text;
                    FMStartDay.CustomFormat = f;
                    FMEndDay.CustomFormat = f;

                    // The same index-plus-one value that chose this branch is passed as the report
                    // type.
                    mCO.PrintReport(FMRepTypeCb.SelectedIndex + 1, d1, d2);
                    break;
            }
        }

        private void FMRepTypeCb_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateFMReportLbl();
        }

        private void FMStartNum_ValueChanged(object sender, EventArgs e)
        {
            UpdateFMReportLbl();
        }

        private void FMEndNum_ValueChanged(object sender, EventArgs e)
        {
            UpdateFMReportLbl();
        }

        private void FMStartDay_ValueChanged(object sender, EventArgs e)
        {
            UpdateFMReportLbl();
        }

        private void FMEndDay_ValueChanged(object sender, EventArgs e)
        {
            UpdateFMReportLbl();
        }
        /// <summary>
        /// Besides building the preview, this method sets which inputs can be edited: dates for the
        /// date type, numbers for the ordinal types. The click handler repeats the same toggling.
        /// Like the click handler, the preview reads either the number boxes or the 12-digit date
        /// text, depending on the selected type.
        /// </summary>
        void UpdateFMReportLbl()
        {
            FMRepLbl.Text = "printReport( \"";
            switch ((REPORT_TYPE)FMRepTypeCb.SelectedIndex + 1)
            {
                case REPORT_TYPE.FPTR_RT_ORDINAL:
                case REPORT_TYPE.FPTR_RT_EOD_ORDINAL:
                    FMStartDay.Enabled = false;
                    FMEndDay.Enabled = false;
                    FMStartNum.Enabled = true;
                    FMEndNum.Enabled = true;
                    FMRepLbl.Text += FMStartNum.Value.ToString() + " \" , \" " + FMEndNum.Value.ToString() + "\" )";
                    break;
                case REPORT_TYPE.FPTR_RT_DATE:
                    FMStartDay.Enabled = true;
                    FMEndDay.Enabled = true;
                    FMStartNum.Enabled = false;
                    FMEndNum.Enabled = false;

                    String f = FMStartDay.CustomFormat;

                    FMStartDay.CustomFormat = "ddMMyyyyHHmm";
                    FMEndDay.CustomFormat = "ddMMyyyyHHmm";
                    FMRepLbl.Text += FMStartDay.Text + " \" , \" " +
                                     FMEndDay.Text + "\" )";
                    FMStartDay.CustomFormat = f;
                    FMEndDay.CustomFormat = f;
                    break;
            }
        }
        #endregion

        private void PowerLossReportBtn_Click(object sender, EventArgs e)
        {
            mCO.PrintPowerLossReport();
        }
    }
}
