/*
 * Shows a running, read-only text log of a bill-acceptor control object's activity in a dockable
 * pane. The constructor subscribes to the COCover's method-call and property-changed events. Each
 * handler turns the ItemContainer it receives into one or more text lines and passes them to
 * SetText, which moves the append onto the UI thread when the event arrives on another thread.
 * Besides the text box, the handlers share the ShowResultsBtn toggle: they read its Checked value
 * when each event arrives to decide whether result values and output parameters are written. The
 * box's context menu copies, clears or selects the logged text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using OPOSBillAcceptorTest;



namespace BillAcceptorOPOSTest.Forms
{
    public partial class LogForm : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        COCover mCO;

        /// <summary>
        /// Builds the designer controls before subscribing, so richTextBox1 and ShowResultsBtn
        /// exist by the time either handler runs. These two subscriptions are the only source of
        /// text in the log.
        /// </summary>
        public LogForm(COCover pCO)
        {
            InitializeComponent();

            mCO = pCO;

            // Handlers run on whatever thread raises the event, which is why both write to the box
            // only through SetText.
            pCO.MethCallEvent += new COCover.MethCallEventDelegate(pCO_MethCallEvent);
            pCO.PropertyChangedEvent += new COCover.PropertyChangedEventDelegate(pCO_PropertyChangedEvent);
        }

        /// <summary>
        /// Logs a property value as one line "Name = value". The name is the item's type enum; the
        /// value is read through As&lt;T&gt; with the subtype of the same name as the case label.
        /// Most cases log only while ShowResultsBtn is checked. The exceptions are
        /// BinaryConversion, CurrencyCode, DataEventEnabled, DeviceEnabled, FreezeEvents,
        /// PowerNotify and RealTimeDataEnabled, which always log. A type with no case here writes
        /// nothing, because each case calls SetText itself.
        /// </summary>
        void pCO_PropertyChangedEvent(ItemContainer item)
        {
            string strText = "";

            // Each case builds and appends its own line, so strText stays empty, and is never
            // appended, when no case matches.
            switch (item.Get_Type())
            {
                // Logged regardless of the toggle, and without ToLower, so the value keeps the
                // casing its own ToString gives.
                case ItemContainer.ITEM_TYPES.BinaryConversion:
                    {
                        strText = item.Get_Type().ToString();
                        strText += " = " + item.As<ItemContainer.BinaryConversion>().value.ToString();
                        strText += "\r\n";
                        SetText(this.richTextBox1, strText, Color.Black);
                    }
                    break;
                // For a boolean value, ToLower turns "True" into "true", so the line reads
                // "CapCompareFirmwareVersion = true". The same lowercasing is applied to most
                // plain values below.
                case ItemContainer.ITEM_TYPES.CapCompareFirmwareVersion:
                    {
                        if (this.ShowResultsBtn.Checked)
                        {
                            strText = item.Get_Type().ToString();
                            strText += " = " + item.As<ItemContainer.CapCompareFirmwareVersion>().value.ToString().ToLower();
                            strText += "\r\n";
                            SetText(this.richTextBox1, strText, Color.Black);
                        }
                    }
                    break;
                case ItemContainer.ITEM_TYPES.CapDiscrepancy:
                    {
                        if (this.ShowResultsBtn.Checked)
                        {
                            strText = item.Get_Type().ToString();
                            strText += " = " + item.As<ItemContainer.CapDiscrepancy>().value.ToString().ToLower();
                            strText += "\r\n";
                            SetText(this.richTextBox1, strText, Color.Black);
                        }
                    }
                    break;
                case ItemContainer.ITEM_TYPES.CapFullSensor:
                    {
                        if (this.ShowResultsBtn.Checked)
                        {
                            strText = item.Get_Type().ToString();
                            strText += " = " + item.As<ItemContainer.CapFullSensor>().value.ToString().ToLower();
                            strText += "\r\n";
                            SetText(this.richTextBox1, strText, Color.Black);
                        }
                    }
                    break;
                case ItemContainer.ITEM_TYPES.CapJamSensor:
                    {
                        if (this.ShowResultsBtn.Checked)
                        {
                            strText = item.Get_Type().ToString();
                            strText += " = " + item.As<ItemContainer.CapJamSensor>().value.ToString().ToLower();
                            strText += "\r\n";
                            SetText(this.richTextBox1, strText, Color.Black);
                        }
                    }
                    break;
                case ItemContainer.ITEM_TYPES.CapNearFullSensor:
                    {
                        if (this.ShowResultsBtn.Checked)
                        {
                            strText = item.Get_Type().ToString();
                            strText += " = " + item.As<ItemContainer.CapNearFullSensor>().value.ToString().ToLower();
                            strText += "\r\n";
                            SetText(this.richTextBox1, strText, Color.Black);
                        }
                    }
                    break;
                case ItemContainer.ITEM_TYPES.CapPauseDeposit:
                    {
                        if (this.ShowResultsBtn.Checked)
                        {
                            strText = item.Get_Type().ToString();
                            strText += " = " + item.As<ItemContainer.CapPauseDeposit>().value.ToString().ToLower();
                            strText += "\r\n";
                            SetText(this.richTextBox1, strText, Color.Black);
                        }
                    }
                    break;
                case ItemContainer.ITEM_TYPES.CapPowerReporting:
                    {
                        if (this.ShowResultsBtn.Checked)
                        {
                            strText = item.Get_Type().ToString();
                            // The value is cast to POWER_REPORTING so the enum member name is
                            // printed instead of a raw number. A value that matches no member
                            // prints as its number, as enum ToString does.
                            strText += " = " + ((POWER_REPORTING)item.As<ItemContainer.CapPowerReporting>().value).ToString();
                            strText += "\r\n";
                            SetText(this.richTextBox1, strText, Color.Black);
                        }
                    }
                    break;
                case ItemContainer.ITEM_TYPES.CapRealTimeData:
                    {
                        if (this.ShowResultsBtn.Checked)
                        {
                            strText = item.Get_Type().ToString();
                            strText += " = " + item.As<ItemContainer.CapRealTimeData>().value.ToString().ToLower();
                            strText += "\r\n";
                            SetText(this.richTextBox1, strText, Color.Black);
                        }
                    }
                    break;
                case ItemContainer.ITEM_TYPES.CapStatisticsReporting:
                    {
                        if (this.ShowResultsBtn.Checked)
                        {
                            strText = item.Get_Type().ToString();
                            strText += " = " + item.As<ItemContainer.CapStatisticsReporting>().value.ToString().ToLower();
                            strText += "\r\n";
                            SetText(this.richTextBox1, strText, Color.Black);
                        }
                    }
                    break;
                case ItemContainer.ITEM_TYPES.CapUpdateFirmware:
                    {
                        if (this.ShowResultsBtn.Checked)
                        {
                            strText = item.Get_Type().ToString();
                            strText += " = " + item.As<ItemContainer.CapUpdateFirmware>().value.ToString().ToLower();
                            strText += "\r\n";
                            SetText(this.richTextBox1, strText, Color.Black);
                        }
                    }
                    break;
                case ItemContainer.ITEM_TYPES.CapUpdateStatistics:
                    {
                        if (this.ShowResultsBtn.Checked)
                        {
                            strText = item.Get_Type().ToString();
                            strText += " = " + item.As<ItemContainer.CapUpdateStatistics>().value.ToString().ToLower();
                            strText += "\r\n";
                            SetText(this.richTextBox1, strText, Color.Black);
                        }
                    }
                    break;
                // Health text is appended in its stored casing, without ToLower, unlike the
                // description and version strings below.
                case ItemContainer.ITEM_TYPES.CheckHealthText:
                    {
                        if (this.ShowResultsBtn.Checked)
                        {
                            strText = item.Get_Type().ToString();
                            strText += " = " + item.As<ItemContainer.CheckHealthText>().value.ToString();
                            strText += "\r\n";
                            SetText(this.richTextBox1, strText, Color.Black);
                        }
                    }
                    break;
                case ItemContainer.ITEM_TYPES.Claimed:
                    {
                        if (this.ShowResultsBtn.Checked)
                        {
                            strText = item.Get_Type().ToString();
                            strText += " = " + item.As<ItemContainer.Claimed>().value.ToString().ToLower();
                            strText += "\r\n";
                            SetText(this.richTextBox1, strText, Color.Black);
                        }
                    }
                    break;
                // Unlike CheckHealthText, this free text is lowercased, so the log shows the
                // description in lower case rather than in its stored casing.
                case ItemContainer.ITEM_TYPES.ControlObjectDescription:
                    {
                        if (this.ShowResultsBtn.Checked)
                        {
                            strText = item.Get_Type().ToString();
                            strText += " = " + item.As<ItemContainer.ControlObjectDescription>().value.ToString().ToLower();
                            strText += "\r\n";
                            SetText(this.richTextBox1, strText, Color.Black);
                        }
                    }
                    break;
                case ItemContainer.ITEM_TYPES.ControlObjectVersion:
                    {
                        if (this.ShowResultsBtn.Checked)
                        {
                            strText = item.Get_Type().ToString();
                            strText += " = " + item.As<ItemContainer.ControlObjectVersion>().value.ToString().ToLower();
                            strText += "\r\n";
                            SetText(this.richTextBox1, strText, Color.Black);
                        }
                    }
                    break;
                // Logged even while ShowResultsBtn is unchecked, like DataEventEnabled,
                // DeviceEnabled, FreezeEvents, PowerNotify and RealTimeDataEnabled below.
                case ItemContainer.ITEM_TYPES.CurrencyCode:
                    {
                        strText = item.Get_Type().ToString();
                        strText += " = " + item.As<ItemContainer.CurrencyCode>().value.ToString().ToLower();
                        strText += "\r\n";
                        SetText(this.richTextBox1, strText, Color.Black);
                    }
                    break;
                case ItemContainer.ITEM_TYPES.DataCount:
                    {
                        if (this.ShowResultsBtn.Checked)
                        {
                            strText = item.Get_Type().ToString();
                            strText += " = " + item.As<ItemContainer.DataCount>().value.ToString().ToLower();
                            strText += "\r\n";
                            SetText(this.richTextBox1, strText, Color.Black);
                        }
                    }
                    break;
                case ItemContainer.ITEM_TYPES.DataEventEnabled:
                    {
                        strText = item.Get_Type().ToString();
                        strText += " = " + item.As<ItemContainer.DataEventEnabled>().value.ToString().ToLower();
                        strText += "\r\n";
                        SetText(this.richTextBox1, strText, Color.Black);
                    }
                    break;
                case ItemContainer.ITEM_TYPES.DepositAmount:
                    {
                        if (this.ShowResultsBtn.Checked)
                        {
                            strText = item.Get_Type().ToString();
                            strText += " = " + item.As<ItemContainer.DepositAmount>().value.ToString().ToLower();
                            strText += "\r\n";
                            SetText(this.richTextBox1, strText, Color.Black);
                        }
                    }
                    break;
                case ItemContainer.ITEM_TYPES.DepositCashList:
                    {
                        if (this.ShowResultsBtn.Checked)
                        {
                            strText = item.Get_Type().ToString();
                            strText += " = " + item.As<ItemContainer.DepositCashList>().value.ToString().ToLower();
                            strText += "\r\n";
                            SetText(this.richTextBox1, strText, Color.Black);
                        }
                    }
                    break;
                case ItemContainer.ITEM_TYPES.DepositCodeList:
                    {
                        if (this.ShowResultsBtn.Checked)
                        {
                            strText = item.Get_Type().ToString();
                            strText += " = " + item.As<ItemContainer.DepositCodeList>().value.ToString().ToLower();
                            strText += "\r\n";
                            SetText(this.richTextBox1, strText, Color.Black);
                        }
                    }
                    break;
                case ItemContainer.ITEM_TYPES.DepositCounts:
                    {
                        if (this.ShowResultsBtn.Checked)
                        {
                            strText = item.Get_Type().ToString();
                            strText += " = " + item.As<ItemContainer.DepositCounts>().value.ToString().ToLower();
                            strText += "\r\n";
                            SetText(this.richTextBox1, strText, Color.Black);
                        }
                    }
                    break;
                case ItemContainer.ITEM_TYPES.DepositStatus:
                    {
                        if (this.ShowResultsBtn.Checked)
                        {
                            strText = item.Get_Type().ToString();
                            // Cast to DEPOSIT_STATUS so the status is shown by member name rather
                            // than as a number.
                            strText += " = " + ((DEPOSIT_STATUS)item.As<ItemContainer.DepositStatus>().value).ToString();
                            strText += "\r\n";
                            SetText(this.richTextBox1, strText, Color.Black);
                        }
                    }
                    break;
                case ItemContainer.ITEM_TYPES.DeviceDescription:
                    {
                        if (this.ShowResultsBtn.Checked)
                        {
                            strText = item.Get_Type().ToString();
                            strText += " = " + item.As<ItemContainer.DeviceDescription>().value.ToString().ToLower();
                            strText += "\r\n";
                            SetText(this.richTextBox1, strText, Color.Black);
                        }
                    }
                    break;
                case ItemContainer.ITEM_TYPES.DeviceEnabled:
                    {
                        strText = item.Get_Type().ToString();
                        strText += " = " + item.As<ItemContainer.DeviceEnabled>().value.ToString().ToLower();
                        strText += "\r\n";
                        SetText(this.richTextBox1, strText, Color.Black);
                    }
                    break;
                case ItemContainer.ITEM_TYPES.DeviceName:
                    {
                        if (this.ShowResultsBtn.Checked)
                        {
                            strText = item.Get_Type().ToString();
                            strText += " = " + item.As<ItemContainer.DeviceName>().value.ToString().ToLower();
                            strText += "\r\n";
                            SetText(this.richTextBox1, strText, Color.Black);
                        }
                    }
                    break;
                case ItemContainer.ITEM_TYPES.FreezeEvents:
                    {
                        strText = item.Get_Type().ToString();
                        strText += " = " + item.As<ItemContainer.FreezeEvents>().value.ToString().ToLower();
                        strText += "\r\n";
                        SetText(this.richTextBox1, strText, Color.Black);
                    }
                    break;
                case ItemContainer.ITEM_TYPES.FullStatus:
                    {
                        if (this.ShowResultsBtn.Checked)
                        {
                            strText = item.Get_Type().ToString();
                            // FullStatus is printed through the FULL_STATUS enum, like the other
                            // status values, and is gated by the toggle.
                            strText += " = " + ((FULL_STATUS)item.As<ItemContainer.FullStatus>().value).ToString();
                            strText += "\r\n";
                            SetText(this.richTextBox1, strText, Color.Black);
                        }
                    }
                    break;
                case ItemContainer.ITEM_TYPES.OpenResult:
                    {
                        if (this.ShowResultsBtn.Checked)
                        {
                            strText = item.Get_Type().ToString();
                            // OpenResult is printed as an OPEN_RESULT member name and, like most
                            // results, only while the toggle is on.
                            strText += " = " + ((OPEN_RESULT)item.As<ItemContainer.OpenResult>().value).ToString();
                            strText += "\r\n";
                            SetText(this.richTextBox1, strText, Color.Black);
                        }
                    }
                    break;
                // One of the ungated cases. It is printed as a POWER_NOTIFY member name rather
                // than lowercased.
                case ItemContainer.ITEM_TYPES.PowerNotify:
                    {
                        strText = item.Get_Type().ToString();
                        strText += " = " + ((POWER_NOTIFY)item.As<ItemContainer.PowerNotify>().value).ToString();
                        strText += "\r\n";
                        SetText(this.richTextBox1, strText, Color.Black);
                    }
                    break;
                case ItemContainer.ITEM_TYPES.PowerState:
                    {
                        if (this.ShowResultsBtn.Checked)
                        {
                            strText = item.Get_Type().ToString();
                            strText += " = " + ((POWER_STATE)item.As<ItemContainer.PowerState>().value).ToString();
                            strText += "\r\n";
                            SetText(this.richTextBox1, strText, Color.Black);
                        }
                    }
                    break;
                case ItemContainer.ITEM_TYPES.RealTimeDataEnabled:
                    {
                        strText = item.Get_Type().ToString();
                        strText += " = " + item.As<ItemContainer.RealTimeDataEnabled>().value.ToString().ToLower();
                        strText += "\r\n";
                        SetText(this.richTextBox1, strText, Color.Black);
                    }
                    break;
                // ResultCode and ResultCodeExtended below both cast to ERROR_CODE, so an extended
                // code is also printed through that enum's member names.
                case ItemContainer.ITEM_TYPES.ResultCode:
                    {
                        if (this.ShowResultsBtn.Checked)
                        {
                            strText = item.Get_Type().ToString();
                            strText += " = " + ((ERROR_CODE)item.As<ItemContainer.ResultCode>().value).ToString();
                            strText += "\r\n";
                            SetText(this.richTextBox1, strText, Color.Black);
                        }
                    }
                    break;
                case ItemContainer.ITEM_TYPES.ResultCodeExtended:
                    {
                        if (this.ShowResultsBtn.Checked)
                        {
                            strText = item.Get_Type().ToString();
                            strText += " = " + ((ERROR_CODE)item.As<ItemContainer.ResultCodeExtended>().value).ToString();
                            strText += "\r\n";
                            SetText(this.richTextBox1, strText, Color.Black);
                        }
                    }
                    break;
                case ItemContainer.ITEM_TYPES.ServiceObjectDescription:
                    {
                        if (this.ShowResultsBtn.Checked)
                        {
                            strText = item.Get_Type().ToString();
                            strText += " = " + item.As<ItemContainer.ServiceObjectDescription>().value.ToString().ToLower();
                            strText += "\r\n";
                            SetText(this.richTextBox1, strText, Color.Black);
                        }
                    }
                    break;
                case ItemContainer.ITEM_TYPES.ServiceObjectVersion:
                    {
                        if (this.ShowResultsBtn.Checked)
                        {
                            strText = item.Get_Type().ToString();
                            strText += " = " + item.As<ItemContainer.ServiceObjectVersion>().value.ToString().ToLower();
                            strText += "\r\n";
                            SetText(this.richTextBox1, strText, Color.Black);
                        }
                    }
                    break;
                // Gated by the toggle like most cases; the value is printed as a STATE member
                // name.
                case ItemContainer.ITEM_TYPES.State:
                    {
                        if (this.ShowResultsBtn.Checked)
                        {
                            strText = item.Get_Type().ToString();
                            strText += " = " + ((STATE)item.As<ItemContainer.State>().value).ToString();
                            strText += "\r\n";
                            SetText(this.richTextBox1, strText, Color.Black);
                        }
                    }
                    break;
            }

        }

        /// <summary>
        /// Logs one method call as "Name(arguments)". It starts from the item's type name, lets
        /// each case add an argument list, and then always adds a newline and appends the result.
        /// Unlike the property handler, an unlisted type is still logged, as its bare name on its
        /// own line. Output parameters are written only while ShowResultsBtn is checked. Example: a
        /// ClaimDevice item whose timeout is 1000 becomes "ClaimDevice(1000)" followed by a line
        /// break.
        /// </summary>
        void pCO_MethCallEvent(ItemContainer item)
        {
            string strText = item.Get_Type().ToString();
            switch (item.Get_Type())
            {
                case ItemContainer.ITEM_TYPES.AdjustCashCounts:
                    {
                        // String arguments are wrapped in escaped double quotes inside the
                        // parentheses, while numeric and enum arguments below are written bare.
                        strText += "(\"" + item.As<ItemContainer.AdjustCashCounts>().cashCounts.ToString() + "\")";
                    }
                    break;
                case ItemContainer.ITEM_TYPES.BeginDeposit:
                    {
                        strText += "()";
                    }
                    break;
                case ItemContainer.ITEM_TYPES.CheckHealth:
                    {
                        // The level is cast to CHECK_HEALTH so the call shows the level's member
                        // name instead of its number.
                        strText += "(" + ((CHECK_HEALTH)item.As<ItemContainer.CheckHealth>().level).ToString() + ")";
                    }
                    break;
                case ItemContainer.ITEM_TYPES.ClaimDevice:
                    {
                        // The timeout is written as a plain number, e.g. a timeout of 1000 gives
                        // "ClaimDevice(1000)".
                        strText += "(" + item.As<ItemContainer.ClaimDevice>().timeout.ToString() + ")";
                    }
                    break;
                case ItemContainer.ITEM_TYPES.ClearInput:
                    {
                        strText += "()";
                    }
                    break;
                case ItemContainer.ITEM_TYPES.Close:
                    {
                        strText += "()";
                    }
                    break;
                case ItemContainer.ITEM_TYPES.CompareFirmwareVersion:
                    {
                        // Writes the firmware file name in quotes and the result value bare,
                        // separated by a comma, reading the item through As<T> once for each
                        // field.
                        strText += "(\"" + item.As<ItemContainer.CompareFirmwareVersion>().firmwareFileName.ToString() + "\", " +
                                        item.As<ItemContainer.CompareFirmwareVersion>().result.ToString() + ")";
                    }
                    break;
                case ItemContainer.ITEM_TYPES.DirectIO:
                    { 
                        // The call line always lists pData and pString as placeholder names and
                        // ends with its own " \r\n". With the toggle off, the newline added after
                        // the switch follows it directly, leaving an empty line after the call in
                        // the log.
                        strText += "(" + item.As<ItemContainer.DirectIO>().command.ToString() + ", pData, pString) \r\n";
                        // With the toggle on, the actual pData and pString values follow on
                        // separate lines. The last line has no newline of its own because the
                        // shared newline after the switch ends it, so no blank line appears in
                        // this case.
                        if (this.ShowResultsBtn.Checked)
                        {
                            strText += "pData = " + item.As<ItemContainer.DirectIO>().data.ToString() + "\r\n";
                            strText += "pString = \"" + item.As<ItemContainer.DirectIO>().obj.ToString() + "\"";
                        }
                    }
                    break;
                case ItemContainer.ITEM_TYPES.EndDeposit:
                    {
                        // The success argument is cast to END_DEPOSIT and shown by member name,
                        // e.g. "EndDeposit(<member>)".
                        strText += "(" + ((END_DEPOSIT)item.As<ItemContainer.EndDeposit>().success).ToString() + ")";
                    }
                    break;
                case ItemContainer.ITEM_TYPES.FixDeposit:
                    {
                        strText += "()";
                    }
                    break;
                case ItemContainer.ITEM_TYPES.Open:
                    {
                        strText += "(\"" + item.As<ItemContainer.Open>().DevName.ToString() + "\")";
                    }
                    break;
                case ItemContainer.ITEM_TYPES.PauseDeposit:
                    {
                        // The control argument is cast to PAUSE_DEPOSIT, so pause and resume
                        // requests are logged by member name.
                        strText += "(" + ((PAUSE_DEPOSIT)item.As<ItemContainer.PauseDeposit>().control).ToString() + ")";
                    }
                    break;
                case ItemContainer.ITEM_TYPES.ReadCashCounts:
                    {
                        // Same pattern as DirectIO: the placeholder call line ends itself. With
                        // the toggle off, a blank line follows. With it on, the quoted cash counts
                        // and the discrepancy value follow on their own lines.
                        strText += "( pCashCounts, pDiscrepancy )\r\n";
                        if (this.ShowResultsBtn.Checked)
                        {
                            strText += "pCashCounts = \"" + item.As<ItemContainer.ReadCashCounts>().cashCounts.ToString() + "\"\r\n";
                            strText += "pDiscrepancy = " + item.As<ItemContainer.ReadCashCounts>().discrepancy.ToString();
                        }
                    }
                    break;
                case ItemContainer.ITEM_TYPES.ReleaseDevice:
                    {
                        strText += "()";
                    }
                    break;
                case ItemContainer.ITEM_TYPES.ResetStatistics:
                    {
                        strText += "(\"" + item.As<ItemContainer.ResetStatistics>().statisticBuffer.ToString() + "\")";
                    }
                    break;
                case ItemContainer.ITEM_TYPES.RetrieveStatistics:
                    {
                        // Here the whole argument part depends on the toggle. With it off, the log
                        // shows just "RetrieveStatistics" with no parentheses. With it on, it
                        // shows the placeholder call line and then the returned buffer in quotes.
                        if (this.ShowResultsBtn.Checked)
                        {
                            strText += "(pStatisticBuffer) \r\n";
                            strText += "pStatisticBuffer = \"" + item.As<ItemContainer.RetrieveStatistics>().statisticBuffer.ToString() + "\"";
                        }
                    }
                    break;
                case ItemContainer.ITEM_TYPES.UpdateFirmware:
                    {
                        strText += "(\"" + item.As<ItemContainer.UpdateFirmware>().firmwareFileName.ToString() + "\")";
                    }
                    break;
                case ItemContainer.ITEM_TYPES.UpdateStatistics:
                    {
                        // UpdateStatistics and ResetStatistics both quote the statistics buffer
                        // they were given, so the two read alike in the log.
                        strText += "(\"" + item.As<ItemContainer.UpdateStatistics>().statisticBuffer.ToString() + "\")";
                    }
                    break;
            }
            // Added for every type, listed or not, so each call ends its entry with a line break.
            strText += "\r\n";

            SetText(this.richTextBox1, strText, Color.Black);
        }

        #region Text Control Functions
        /// <summary>
        /// Same signature as SetText, so SetText can queue a call to itself through BeginInvoke.
        /// </summary>
        delegate void SetTextCallback(RichTextBox tb, String text, Color col);

        /// <summary>
        /// Appends text to the box from any thread. A RichTextBox may only be touched on the thread
        /// that owns its handle, and the event handlers can run on another thread. So a call from
        /// another thread re-posts itself to the form's thread and returns at once, while a call on
        /// the UI thread appends directly.
        /// </summary>
        private void SetText(RichTextBox tb, String text, Color col)
        {
            if (tb.InvokeRequired)
            {
                SetTextCallback d = new SetTextCallback(SetText);
                // Posts through the form rather than the box; the box is the form's child, so both
                // share the owning thread. BeginInvoke does not wait, so the thread raising the
                // event is not blocked. The queued call later runs on the UI thread and takes the
                // else branch.
                this.BeginInvoke(d, new object[] { tb, text, col });
            }
            else
            {
                // Set before AppendText. Every caller in this form passes Black, so entries are
                // not told apart by colour.
                tb.SelectionColor = col;
                tb.AppendText(text);

                // After AppendText the caret normally sits at the end of the text, so scrolling to
                // it keeps the newest entry in view.
                tb.ScrollToCaret();
            }
        }
        #endregion

        /// <summary>
        /// The designer marks ShowResultsBtn as checked but does not make it check on click, so
        /// this handler flips the state itself. Enabling check-on-click as well would flip it twice
        /// per click and leave it unchanged. The new state affects only events logged afterwards;
        /// existing text is not filtered.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            this.ShowResultsBtn.Checked = !this.ShowResultsBtn.Checked;
        }

        /// <summary>
        /// Copies only the current selection to the clipboard; use Select All first to copy the
        /// whole log.
        /// </summary>
        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.richTextBox1.Copy();
        }

        /// <summary>
        /// The box is read-only to the user, so clearing goes through this item. Later events keep
        /// appending to the emptied box.
        /// </summary>
        private void clearToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.richTextBox1.Clear();
        }

        private void selectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Selects from position 0 through TextLength, the whole log, so a following Copy takes
            // every entry.
            this.richTextBox1.Select(0, this.richTextBox1.TextLength);
        }

    }
}
