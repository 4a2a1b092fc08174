/*
 * Holds two bit-mask settings, one for Z reports and one for X reports, and moves them between
 * plain int fields and two DWord values under the inherited Key. OnInitialized loads both values
 * into the properties, the properties carry edits in between, and OnApplyChanges writes both back
 * under the same value names.
 */
using System;
using System.ComponentModel;

namespace DradaRen
{
    [OptionName("IDS_OPT_NODE_REPORT")]
    class ReportOptions : VelteRoOptionsBase
    {
        /// <summary>
        /// Each flag is a single distinct bit, so masks combine by OR; for example USR with
        /// NOT_NULL gives 0x0005.
        /// </summary>
        const Int32 EJ_MMSK_REPORT_FLAG_USR = 0x0001;
        const Int32 EJ_MMSK_REPORT_FLAG_DPT = 0x0002;
        const Int32 EJ_MMSK_REPORT_FLAG_NOT_NULL = 0x0004;
        const Int32 EJ_MMSK_REPORT_FLAG_BY_NUM = 0x0008;
        const Int32 EJ_MMSK_REPORT_FLAG_EXT_ACK = 0x0010;
        const Int32 EJ_MMSK_REPORT_FLAG_BY_USR = 0x0020;
        const Int32 EJ_MMSK_REPORT_FLAG_BY_DPT = 0x0040;
        const Int32 EJ_MMSK_REPORT_FLAG_BY_TAX = 0x0080;
        const Int32 EJ_MMSK_REPORT_FLAG_SHORT = 0x0100;
        const Int32 EJ_MMSK_REPORT_TO_BUFFER = 0x0200;

        /// <summary>
        /// These are the value names under Key. Loading and saving use the same constants, so
        /// renaming one moves both the read and the write.
        /// </summary>
        const String strZReportFlags = "ZReportFlags";
        const String strXReportFlags = "XReportFlags";

        int zReportFlags;
        int xReportFlags;

        /// <summary>
        /// The Flags attribute lists four bits for the Z mask and six for the X mask, but the
        /// setter itself accepts any int.
        /// </summary>
        [LocDisplayName("IDS_OPT_REPORT_FLAGS")]
        [LocCategory("IDS_CATEGORY_Z_REPORT")]
        [LocDescription("IDS_OPT_REPORT_FLAGS_DESCRIPTION")]
        [Editor(typeof(FlagsControlEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Flags(EJ_MMSK_REPORT_FLAG_USR, "IDS_EJ_MMSK_REPORT_FLAG_USR",
               EJ_MMSK_REPORT_FLAG_DPT, "IDS_EJ_MMSK_REPORT_FLAG_DPT",
               EJ_MMSK_REPORT_FLAG_NOT_NULL, "IDS_EJ_MMSK_REPORT_FLAG_NOT_NULL",
               EJ_MMSK_REPORT_TO_BUFFER, "IDS_EJ_MMSK_REPORT_TO_BUFFER" )]
        [TypeConverter(typeof(Int32HexTypeConverter))]
        public int ZReportFlags
        {
            get
            {
                return zReportFlags;
            }
            set
            {
                zReportFlags = value;
            }
        }

        [LocCategory("IDS_CATEGORY_X_REPORT")]
        [LocDisplayName("IDS_OPT_REPORT_FLAGS")]
        [LocDescription("IDS_OPT_REPORT_FLAGS_DESCRIPTION")]
        [Editor(typeof(FlagsControlEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Flags(EJ_MMSK_REPORT_FLAG_USR, "IDS_EJ_MMSK_REPORT_FLAG_USR",
               EJ_MMSK_REPORT_FLAG_DPT, "IDS_EJ_MMSK_REPORT_FLAG_DPT",
               EJ_MMSK_REPORT_FLAG_NOT_NULL, "IDS_EJ_MMSK_REPORT_FLAG_NOT_NULL",
               EJ_MMSK_REPORT_FLAG_BY_USR, "IDS_EJ_MMSK_REPORT_FLAG_BY_USR",
               EJ_MMSK_REPORT_FLAG_BY_DPT, "IDS_EJ_MMSK_REPORT_FLAG_BY_DPT",
               EJ_MMSK_REPORT_FLAG_BY_TAX, "IDS_EJ_MMSK_REPORT_FLAG_TAX")]
        [TypeConverter(typeof(Int32HexTypeConverter))]
        public int XReportFlags
        {
            get
            {
                return xReportFlags;
            }
            set
            {
                xReportFlags = value;
            }
        }

        public override void OnApplyChanges()
        {
            // Both masks are written as DWord values, which matches the int they are read back as
            // in OnInitialized.
            Key.SetValue(strZReportFlags, ZReportFlags, Microsoft.Win32.RegistryValueKind.DWord);
            Key.SetValue(strXReportFlags, XReportFlags, Microsoft.Win32.RegistryValueKind.DWord);
        }

        public override void OnInitialized()
        {
            // If the value is missing, the default 0 is used, so no flags are set.
            ZReportFlags = (int)Key.GetValue(strZReportFlags, 0);
            XReportFlags = (int)Key.GetValue(strXReportFlags, 0);
        }
    }
}
