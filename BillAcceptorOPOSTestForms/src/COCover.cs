/*
 * Wraps the bill acceptor control object so that every operation made through it is logged as call
 * and property-change notifications. Each public method first raises MethCallEvent for the call,
 * then forwards it to mCO, and then runs ComparePropDump. ComparePropDump checks each device
 * property against PropDump and raises PropertyChangedEvent only for values that differ.
 * ReadCashCounts reports its call after the device returns, and SetDeviceEnabled reports no call
 * at all. PropDump is the only state kept between calls, and each pass updates it.
 */
using System;
using System.Collections.Generic;
using OposBillAcceptor_CCO;

namespace OPOSBillAcceptorTest
{
    /// <summary>
    /// The logging wrapper over the bill acceptor's control object, as OPOS.CO is for the printer.
    /// Each method reports its call through MethCallEvent, passes it to the device and then reports
    /// through PropertyChangedEvent every property whose value differs from the last one seen.
    /// </summary>
    public class COCover
    {
        /// <summary>
        /// Both delegates take an ItemContainer whose ITEM_TYPES tells a handler which payload
        /// class to read back with As&lt;T&gt;.
        /// </summary>
        public delegate void MethCallEventDelegate(ItemContainer item);
        public delegate void PropertyChangedEventDelegate(ItemContainer item);

        public event MethCallEventDelegate MethCallEvent;
        public event PropertyChangedEventDelegate PropertyChangedEvent;

        /// <summary>
        /// This is the one control object. Every public method forwards to it, and every pass of
        /// ComparePropDump reads its properties.
        /// </summary>
        OPOSBillAcceptorClass mCO = new OPOSBillAcceptorClass();

        /// <summary>
        /// The last value seen of each property. The constructor fills it while nobody listens yet,
        /// so later calls report only what they change.
        /// </summary>
        Dictionary<ItemContainer.ITEM_TYPES, object> PropDump = new Dictionary<ItemContainer.ITEM_TYPES, object>();

        public COCover()
        {
            ComparePropDump();
        }

        public void Open(string DevName)
        {
            // The call is reported before it is forwarded, so a handler sees the call entry ahead
            // of the property changes it causes.
            OnCall(new ItemContainer(ItemContainer.ITEM_TYPES.Open, new ItemContainer.Open(DevName)));
            mCO.Open(DevName);
            // Running a pass after each forwarded call ties each change to the call that caused
            // it. A change made on mCO by any other route shows up only at the next pass.
            ComparePropDump();
        }

        public void ClaimDevice(int Timeout)
        {
            OnCall(new ItemContainer(ItemContainer.ITEM_TYPES.ClaimDevice, new ItemContainer.ClaimDevice(Timeout)));
            mCO.ClaimDevice(Timeout);
            ComparePropDump();
        }

        /// <summary>
        /// A property write, not a call: only the changes it causes are reported.
        /// </summary>
        public void SetDeviceEnabled(bool value)
        {
            // If DeviceEnabled keeps its old value, this write leaves no trace in the log at all.
            mCO.DeviceEnabled = value;
            ComparePropDump();
        }

        public void BeginDeposit()
        {
            OnCall(new ItemContainer(ItemContainer.ITEM_TYPES.BeginDeposit, new ItemContainer.BeginDeposit()));
            mCO.BeginDeposit();
            ComparePropDump();
        }

        public void EndDeposit(int Success)
        {
            OnCall(new ItemContainer(ItemContainer.ITEM_TYPES.EndDeposit, new ItemContainer.EndDeposit(Success)));
            mCO.EndDeposit(Success);
            ComparePropDump();
        }

        /// <summary>
        /// Reported after the device call, so that the record holds what the device returned.
        /// </summary>
        public void ReadCashCounts(out string pCashCounts, out bool pDiscrepancy)
        {
            // These starting values are needed before the ref call, and the record keeps them if
            // the device does not assign the parameters.
            pCashCounts = "";
            pDiscrepancy = false;
            mCO.ReadCashCounts(ref pCashCounts, ref pDiscrepancy);
            OnCall(new ItemContainer(ItemContainer.ITEM_TYPES.ReadCashCounts, new ItemContainer.ReadCashCounts(pCashCounts, pDiscrepancy)));
            ComparePropDump();
        }

        public void Close()
        {
            OnCall(new ItemContainer(ItemContainer.ITEM_TYPES.Close, new ItemContainer.Close()));
            mCO.Close();
            ComparePropDump();
        }

        void OnCall(ItemContainer item)
        {
            // Without a subscriber the notification is dropped. Handlers run synchronously here,
            // so they finish before the device call that follows.
            if (MethCallEvent != null)
                MethCallEvent(item);
        }

        /// <summary>
        /// Reads every property once; the results come last, as the calls above set them.
        /// </summary>
        void ComparePropDump()
        {
            // The order of these lines is the order in which change events fire within one pass. A
            // pass in which nothing differs raises no events.
            Compare(ItemContainer.ITEM_TYPES.BinaryConversion, mCO.BinaryConversion, v => new ItemContainer.BinaryConversion(v));
            Compare(ItemContainer.ITEM_TYPES.CapCompareFirmwareVersion, mCO.CapCompareFirmwareVersion, v => new ItemContainer.CapCompareFirmwareVersion(v));
            Compare(ItemContainer.ITEM_TYPES.CapDiscrepancy, mCO.CapDiscrepancy, v => new ItemContainer.CapDiscrepancy(v));
            Compare(ItemContainer.ITEM_TYPES.CapFullSensor, mCO.CapFullSensor, v => new ItemContainer.CapFullSensor(v));
            Compare(ItemContainer.ITEM_TYPES.CapJamSensor, mCO.CapJamSensor, v => new ItemContainer.CapJamSensor(v));
            Compare(ItemContainer.ITEM_TYPES.CapNearFullSensor, mCO.CapNearFullSensor, v => new ItemContainer.CapNearFullSensor(v));
            Compare(ItemContainer.ITEM_TYPES.CapPauseDeposit, mCO.CapPauseDeposit, v => new ItemContainer.CapPauseDeposit(v));
            Compare(ItemContainer.ITEM_TYPES.CapPowerReporting, mCO.CapPowerReporting, v => new ItemContainer.CapPowerReporting(v));
            Compare(ItemContainer.ITEM_TYPES.CapRealTimeData, mCO.CapRealTimeData, v => new ItemContainer.CapRealTimeData(v));
            Compare(ItemContainer.ITEM_TYPES.CapStatisticsReporting, mCO.CapStatisticsReporting, v => new ItemContainer.CapStatisticsReporting(v));
            Compare(ItemContainer.ITEM_TYPES.CapUpdateFirmware, mCO.CapUpdateFirmware, v => new ItemContainer.CapUpdateFirmware(v));
            Compare(ItemContainer.ITEM_TYPES.CapUpdateStatistics, mCO.CapUpdateStatistics, v => new ItemContainer.CapUpdateStatistics(v));
            Compare(ItemContainer.ITEM_TYPES.CheckHealthText, mCO.CheckHealthText, v => new ItemContainer.CheckHealthText(v));
            Compare(ItemContainer.ITEM_TYPES.Claimed, mCO.Claimed, v => new ItemContainer.Claimed(v));
            Compare(ItemContainer.ITEM_TYPES.ControlObjectDescription, mCO.ControlObjectDescription, v => new ItemContainer.ControlObjectDescription(v));
            Compare(ItemContainer.ITEM_TYPES.ControlObjectVersion, mCO.ControlObjectVersion, v => new ItemContainer.ControlObjectVersion(v));
            Compare(ItemContainer.ITEM_TYPES.CurrencyCode, mCO.CurrencyCode, v => new ItemContainer.CurrencyCode(v));
            Compare(ItemContainer.ITEM_TYPES.DataCount, mCO.DataCount, v => new ItemContainer.DataCount(v));
            Compare(ItemContainer.ITEM_TYPES.DataEventEnabled, mCO.DataEventEnabled, v => new ItemContainer.DataEventEnabled(v));
            Compare(ItemContainer.ITEM_TYPES.DepositAmount, mCO.DepositAmount, v => new ItemContainer.DepositAmount(v));
            Compare(ItemContainer.ITEM_TYPES.DepositCashList, mCO.DepositCashList, v => new ItemContainer.DepositCashList(v));
            Compare(ItemContainer.ITEM_TYPES.DepositCodeList, mCO.DepositCodeList, v => new ItemContainer.DepositCodeList(v));
            Compare(ItemContainer.ITEM_TYPES.DepositCounts, mCO.DepositCounts, v => new ItemContainer.DepositCounts(v));
            Compare(ItemContainer.ITEM_TYPES.DepositStatus, mCO.DepositStatus, v => new ItemContainer.DepositStatus(v));
            Compare(ItemContainer.ITEM_TYPES.DeviceDescription, mCO.DeviceDescription, v => new ItemContainer.DeviceDescription(v));
            Compare(ItemContainer.ITEM_TYPES.DeviceEnabled, mCO.DeviceEnabled, v => new ItemContainer.DeviceEnabled(v));
            Compare(ItemContainer.ITEM_TYPES.DeviceName, mCO.DeviceName, v => new ItemContainer.DeviceName(v));
            Compare(ItemContainer.ITEM_TYPES.FreezeEvents, mCO.FreezeEvents, v => new ItemContainer.FreezeEvents(v));
            Compare(ItemContainer.ITEM_TYPES.FullStatus, mCO.FullStatus, v => new ItemContainer.FullStatus(v));
            Compare(ItemContainer.ITEM_TYPES.PowerNotify, mCO.PowerNotify, v => new ItemContainer.PowerNotify(v));
            Compare(ItemContainer.ITEM_TYPES.PowerState, mCO.PowerState, v => new ItemContainer.PowerState(v));
            Compare(ItemContainer.ITEM_TYPES.RealTimeDataEnabled, mCO.RealTimeDataEnabled, v => new ItemContainer.RealTimeDataEnabled(v));
            Compare(ItemContainer.ITEM_TYPES.ServiceObjectDescription, mCO.ServiceObjectDescription, v => new ItemContainer.ServiceObjectDescription(v));
            Compare(ItemContainer.ITEM_TYPES.ServiceObjectVersion, mCO.ServiceObjectVersion, v => new ItemContainer.ServiceObjectVersion(v));
            Compare(ItemContainer.ITEM_TYPES.State, mCO.State, v => new ItemContainer.State(v));
            Compare(ItemContainer.ITEM_TYPES.OpenResult, mCO.OpenResult, v => new ItemContainer.OpenResult(v));
            Compare(ItemContainer.ITEM_TYPES.ResultCode, mCO.ResultCode, v => new ItemContainer.ResultCode(v));
            Compare(ItemContainer.ITEM_TYPES.ResultCodeExtended, mCO.ResultCodeExtended, v => new ItemContainer.ResultCodeExtended(v));
        }

        /// <summary>
        /// The value is boxed into PropDump and compared with object.Equals, so booleans, numbers
        /// and strings compare by content. record builds the payload only when a change is actually
        /// reported. For example, DeviceEnabled is stored as false, and after
        /// SetDeviceEnabled(true) it reads true: the values differ, true is stored and one
        /// DeviceEnabled item fires. On the next pass true equals true and the method returns
        /// early.
        /// </summary>
        void Compare<T>(ItemContainer.ITEM_TYPES type, T value, Func<T, ItemContainer.QueueItem> record)
        {
            object old;
            // A type not yet in PropDump is always stored and reported, even when its value is
            // null. Once a value is stored, a call that leaves the same ResultCode as before
            // reports nothing for it.
            if (PropDump.TryGetValue(type, out old) && Equals(old, value)) return;
            // The baseline is updated even when nobody listens, so a change made before a handler
            // subscribes is never reported later.
            PropDump[type] = value;
            if (PropertyChangedEvent != null)
                PropertyChangedEvent(new ItemContainer(type, record(value)));
        }
    }
}
