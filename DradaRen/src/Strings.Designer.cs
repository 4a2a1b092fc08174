#pragma warning disable 1591

namespace DradaRen {
    /// <summary>
    ///   Represents a strongly typed string resource
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Strings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Strings() {
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("DradaRen.Strings", typeof(Strings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

		internal static string IDS_CATEGORY_CUTTER {
			get {
				return ResourceManager.GetString("IDS_CATEGORY_CUTTER", resourceCulture);
			}
		}
        
        internal static string IDS_CATEGORY_DEBUG {
            get {
                return ResourceManager.GetString("IDS_CATEGORY_DEBUG", resourceCulture);
            }
        }
        
        internal static string IDS_CATEGORY_DOC_TAX {
            get {
                return ResourceManager.GetString("IDS_CATEGORY_DOC_TAX", resourceCulture);
            }
        }
        
        internal static string IDS_CATEGORY_FISCAL_REPORT {
            get {
                return ResourceManager.GetString("IDS_CATEGORY_FISCAL_REPORT", resourceCulture);
            }
        }
        
        internal static string IDS_CATEGORY_GENERIC {
            get {
                return ResourceManager.GetString("IDS_CATEGORY_GENERIC", resourceCulture);
            }
        }
        
        internal static string IDS_CATEGORY_PRESENTER {
            get {
                return ResourceManager.GetString("IDS_CATEGORY_PRESENTER", resourceCulture);
            }
        }
        
        internal static string IDS_CATEGORY_X_REPORT {
            get {
                return ResourceManager.GetString("IDS_CATEGORY_X_REPORT", resourceCulture);
            }
        }
        
        internal static string IDS_CATEGORY_Z_REPORT {
            get {
                return ResourceManager.GetString("IDS_CATEGORY_Z_REPORT", resourceCulture);
            }
        }
        
        internal static string IDS_CLOSE {
            get {
                return ResourceManager.GetString("IDS_CLOSE", resourceCulture);
            }
        }
        
        internal static string IDS_CONFIRM {
            get {
                return ResourceManager.GetString("IDS_CONFIRM", resourceCulture);
            }
        }
        
        internal static string IDS_EJ_DEBUG_ERRORS {
            get {
                return ResourceManager.GetString("IDS_EJ_DEBUG_ERRORS", resourceCulture);
            }
        }
        
        internal static string IDS_EJ_DEBUG_IO {
            get {
                return ResourceManager.GetString("IDS_EJ_DEBUG_IO", resourceCulture);
            }
        }

        internal static string IDS_EJ_DEBUG_PARSER {
            get {
                return ResourceManager.GetString("IDS_EJ_DEBUG_PARSER", resourceCulture);
            }
        }

        internal static string IDS_EJ_DOC_FLAG_CENTER_ALIGN {
            get {
                return ResourceManager.GetString("IDS_EJ_DOC_FLAG_CENTER_ALIGN", resourceCulture);
            }
        }
        
        internal static string IDS_EJ_FISC_REPORT_FLAG_FULL {
            get {
                return ResourceManager.GetString("IDS_EJ_FISC_REPORT_FLAG_FULL", resourceCulture);
            }
        }
        
        internal static string IDS_EJ_MMSK_REPORT_FLAG_BY_DPT {
            get {
                return ResourceManager.GetString("IDS_EJ_MMSK_REPORT_FLAG_BY_DPT", resourceCulture);
            }
        }
        
        internal static string IDS_EJ_MMSK_REPORT_FLAG_BY_NUM {
            get {
                return ResourceManager.GetString("IDS_EJ_MMSK_REPORT_FLAG_BY_NUM", resourceCulture);
            }
        }
        
        internal static string IDS_EJ_MMSK_REPORT_FLAG_BY_USR {
            get {
                return ResourceManager.GetString("IDS_EJ_MMSK_REPORT_FLAG_BY_USR", resourceCulture);
            }
        }
        
        internal static string IDS_EJ_MMSK_REPORT_FLAG_DPT {
            get {
                return ResourceManager.GetString("IDS_EJ_MMSK_REPORT_FLAG_DPT", resourceCulture);
            }
        }
        
        internal static string IDS_EJ_MMSK_REPORT_FLAG_EXT_ACK {
            get {
                return ResourceManager.GetString("IDS_EJ_MMSK_REPORT_FLAG_EXT_ACK", resourceCulture);
            }
        }
        
        internal static string IDS_EJ_MMSK_REPORT_FLAG_NOT_NULL {
            get {
                return ResourceManager.GetString("IDS_EJ_MMSK_REPORT_FLAG_NOT_NULL", resourceCulture);
            }
        }
        
        internal static string IDS_EJ_MMSK_REPORT_FLAG_SHORT {
            get {
                return ResourceManager.GetString("IDS_EJ_MMSK_REPORT_FLAG_SHORT", resourceCulture);
            }
        }
        
        internal static string IDS_EJ_MMSK_REPORT_FLAG_TAX {
            get {
                return ResourceManager.GetString("IDS_EJ_MMSK_REPORT_FLAG_TAX", resourceCulture);
            }
        }
        
        internal static string IDS_EJ_MMSK_REPORT_FLAG_USR {
            get {
                return ResourceManager.GetString("IDS_EJ_MMSK_REPORT_FLAG_USR", resourceCulture);
            }
        }
        
        internal static string IDS_EJ_MMSK_REPORT_INT_STORAGE {
            get {
                return ResourceManager.GetString("IDS_EJ_MMSK_REPORT_INT_STORAGE", resourceCulture);
            }
        }
        
        internal static string IDS_EJ_MMSK_REPORT_TO_BUFFER {
            get {
                return ResourceManager.GetString("IDS_EJ_MMSK_REPORT_TO_BUFFER", resourceCulture);
            }
        }
        
        internal static string IDS_ERROR {
            get {
                return ResourceManager.GetString("IDS_ERROR", resourceCulture);
            }
        }
        
        internal static string IDS_VELTERO_CONFIGURATOR {
            get {
                return ResourceManager.GetString("IDS_VELTERO_CONFIGURATOR", resourceCulture);
            }
        }
        
        internal static string IDS_NO {
            get {
                return ResourceManager.GetString("IDS_NO", resourceCulture);
            }
        }
        
        internal static string IDS_NO_CHANGE {
            get {
                return ResourceManager.GetString("IDS_NO_CHANGE", resourceCulture);
            }
        }
        
        internal static string IDS_OPT_AUTO_PAID_OUT {
            get {
                return ResourceManager.GetString("IDS_OPT_AUTO_PAID_OUT", resourceCulture);
            }
        }
        
        internal static string IDS_OPT_AUTO_PAID_OUT_DESCRIPTION {
            get {
                return ResourceManager.GetString("IDS_OPT_AUTO_PAID_OUT_DESCRIPTION", resourceCulture);
            }
        }
        
        internal static string IDS_OPT_CHAR_PER_STRING {
            get {
                return ResourceManager.GetString("IDS_OPT_CHAR_PER_STRING", resourceCulture);
            }
        }
        
        internal static string IDS_OPT_CHAR_PER_STRING_DESCRIPTION {
            get {
                return ResourceManager.GetString("IDS_OPT_CHAR_PER_STRING_DESCRIPTION", resourceCulture);
            }
        }
        
        internal static string IDS_OPT_DEBUG {
            get {
                return ResourceManager.GetString("IDS_OPT_DEBUG", resourceCulture);
            }
        }
        
        internal static string IDS_OPT_DEBUG_DESCRIPTION {
            get {
                return ResourceManager.GetString("IDS_OPT_DEBUG_DESCRIPTION", resourceCulture);
            }
        }
        
        internal static string IDS_OPT_DEFAULT_FONT {
            get {
                return ResourceManager.GetString("IDS_OPT_DEFAULT_FONT", resourceCulture);
            }
        }
        
        internal static string IDS_OPT_DOC_CUTTER_ENABLED {
            get {
                return ResourceManager.GetString("IDS_OPT_DOC_CUTTER_ENABLED", resourceCulture);
            }
        }
        
        internal static string IDS_OPT_DOC_CUTTER_ENABLED_DESCRIPTION {
            get {
                return ResourceManager.GetString("IDS_OPT_DOC_CUTTER_ENABLED_DESCRIPTION", resourceCulture);
            }
        }
        
        internal static string IDS_OPT_DOC_DEFAULT_NAMES {
            get {
                return ResourceManager.GetString("IDS_OPT_DOC_DEFAULT_NAMES", resourceCulture);
            }
        }
        
        internal static string IDS_OPT_DOC_DEFAULT_NAMES_DESCRIPTION {
            get {
                return ResourceManager.GetString("IDS_OPT_DOC_DEFAULT_NAMES_DESCRIPTION", resourceCulture);
            }
        }
        
        internal static string IDS_OPT_DOC_FEED_COUNT {
            get {
                return ResourceManager.GetString("IDS_OPT_DOC_FEED_COUNT", resourceCulture);
            }
        }
        
        internal static string IDS_OPT_DOC_FEED_COUNT_DESCRIPTION {
            get {
                return ResourceManager.GetString("IDS_OPT_DOC_FEED_COUNT_DESCRIPTION", resourceCulture);
            }
        }
        
        internal static string IDS_OPT_DOC_MARK_TOTAL {
            get {
                return ResourceManager.GetString("IDS_OPT_DOC_MARK_TOTAL", resourceCulture);
            }
        }
        
        internal static string IDS_OPT_DOC_MARK_TOTAL_DESCRIPTION {
            get {
                return ResourceManager.GetString("IDS_OPT_DOC_MARK_TOTAL_DESCRIPTION", resourceCulture);
            }
        }
        
        internal static string IDS_OPT_DOC_PARTIAL_PRINT {
            get {
                return ResourceManager.GetString("IDS_OPT_DOC_PARTIAL_PRINT", resourceCulture);
            }
        }
        
        internal static string IDS_OPT_DOC_PARTIAL_PRINT_DESCRIPTION {
            get {
                return ResourceManager.GetString("IDS_OPT_DOC_PARTIAL_PRINT_DESCRIPTION", resourceCulture);
            }
        }
        
        internal static string IDS_OPT_DOC_PRESENTER_RECOVERY_TIME {
            get {
                return ResourceManager.GetString("IDS_OPT_DOC_PRESENTER_RECOVERY_TIME", resourceCulture);
            }
        }
        
        internal static string IDS_OPT_DOC_PRESENTER_RECOVERY_TIME_DESCRIPTION {
            get {
                return ResourceManager.GetString("IDS_OPT_DOC_PRESENTER_RECOVERY_TIME_DESCRIPTION", resourceCulture);
            }
        }
        
        internal static string IDS_OPT_DOC_PRESENTER_TIMEOUT {
            get {
                return ResourceManager.GetString("IDS_OPT_DOC_PRESENTER_TIMEOUT", resourceCulture);
            }
        }
        
        internal static string IDS_OPT_DOC_PRESENTER_TIMEOUT_DESCRIPTION {
            get {
                return ResourceManager.GetString("IDS_OPT_DOC_PRESENTER_TIMEOUT_DESCRIPTION", resourceCulture);
            }
        }
        
        internal static string IDS_OPT_DOC_TAX_TO {
            get {
                return ResourceManager.GetString("IDS_OPT_DOC_TAX_TO", resourceCulture);
            }
        }
        
        internal static string IDS_OPT_DOC_TAX_TO_DESCRIPTION {
            get {
                return ResourceManager.GetString("IDS_OPT_DOC_TAX_TO_DESCRIPTION", resourceCulture);
            }
        }
        
        internal static string IDS_OPT_DOC_TAX_VIEW {
            get {
                return ResourceManager.GetString("IDS_OPT_DOC_TAX_VIEW", resourceCulture);
            }
        }
        
        internal static string IDS_OPT_DOC_TAX_VIEW_DESCRIPTION {
            get {
                return ResourceManager.GetString("IDS_OPT_DOC_TAX_VIEW_DESCRIPTION", resourceCulture);
            }
        }
        
        internal static string IDS_OPT_DOC_TAX_VIEW_NO {
            get {
                return ResourceManager.GetString("IDS_OPT_DOC_TAX_VIEW_NO", resourceCulture);
            }
        }
        
        internal static string IDS_OPT_DOC_TAX_VIEW_YES {
            get {
                return ResourceManager.GetString("IDS_OPT_DOC_TAX_VIEW_YES", resourceCulture);
            }
        }
        
        internal static string IDS_OPT_DOC_TAX_WO {
            get {
                return ResourceManager.GetString("IDS_OPT_DOC_TAX_WO", resourceCulture);
            }
        }
        
        internal static string IDS_OPT_DOC_TAX_WO_DESCRIPTION {
            get {
                return ResourceManager.GetString("IDS_OPT_DOC_TAX_WO_DESCRIPTION", resourceCulture);
            }
        }
        
        internal static string IDS_OPT_DOC_TAX_WT {
            get {
                return ResourceManager.GetString("IDS_OPT_DOC_TAX_WT", resourceCulture);
            }
        }
        
        internal static string IDS_OPT_DOC_TAX_WT_DESCRIPTION {
            get {
                return ResourceManager.GetString("IDS_OPT_DOC_TAX_WT_DESCRIPTION", resourceCulture);
            }
        }
        
        internal static string IDS_OPT_DRAWER_ENABLED {
            get {
                return ResourceManager.GetString("IDS_OPT_DRAWER_ENABLED", resourceCulture);
            }
        }
        
        internal static string IDS_OPT_DRAWER_ENABLED_DESCRIPTION {
            get {
                return ResourceManager.GetString("IDS_OPT_DRAWER_ENABLED_DESCRIPTION", resourceCulture);
            }
        }
        
        internal static string IDS_OPT_FONT {
            get {
                return ResourceManager.GetString("IDS_OPT_FONT", resourceCulture);
            }
        }
        
        internal static string IDS_OPT_FONT_DESCRIPTION {
            get {
                return ResourceManager.GetString("IDS_OPT_FONT_DESCRIPTION", resourceCulture);
            }
        }
        
        internal static string IDS_OPT_NODE_CASSIER {
            get {
                return ResourceManager.GetString("IDS_OPT_NODE_CASSIER", resourceCulture);
            }
        }
        
        internal static string IDS_OPT_NODE_CMD_LOG {
            get {
                return ResourceManager.GetString("IDS_OPT_NODE_CMD_LOG", resourceCulture);
            }
        }
        
        internal static string IDS_OPT_NODE_DOC {
            get {
                return ResourceManager.GetString("IDS_OPT_NODE_DOC", resourceCulture);
            }
        }
        
        internal static string IDS_OPT_NODE_DOC_LOG {
            get {
                return ResourceManager.GetString("IDS_OPT_NODE_DOC_LOG", resourceCulture);
            }
        }
        
        internal static string IDS_OPT_NODE_DSA {
            get {
                return ResourceManager.GetString("IDS_OPT_NODE_DSA", resourceCulture);
            }
        }
        
        internal static string IDS_OPT_NODE_HEADERS {
            get {
                return ResourceManager.GetString("IDS_OPT_NODE_HEADERS", resourceCulture);
            }
        }
        
        internal static string IDS_OPT_NODE_LOGO {
            get {
                return ResourceManager.GetString("IDS_OPT_NODE_LOGO", resourceCulture);
            }
        }
        
        internal static string IDS_OPT_NODE_PAYMENT_LINES {
            get {
                return ResourceManager.GetString("IDS_OPT_NODE_PAYMENT_LINES", resourceCulture);
            }
        }
        
        internal static string IDS_OPT_NODE_PORTS {
            get {
                return ResourceManager.GetString("IDS_OPT_NODE_PORTS", resourceCulture);
            }
        }
        
        internal static string IDS_OPT_NODE_PRESENTER {
            get {
                return ResourceManager.GetString("IDS_OPT_NODE_PRESENTER", resourceCulture);
            }
        }
        
        internal static string IDS_OPT_NODE_PRINTER {
            get {
                return ResourceManager.GetString("IDS_OPT_NODE_PRINTER", resourceCulture);
            }
        }
        
        internal static string IDS_OPT_NODE_REPORT {
            get {
                return ResourceManager.GetString("IDS_OPT_NODE_REPORT", resourceCulture);
            }
        }
        
        internal static string IDS_OPT_NODE_TRAILERS {
            get {
                return ResourceManager.GetString("IDS_OPT_NODE_TRAILERS", resourceCulture);
            }
        }
        
        internal static string IDS_OPT_NODE_VAT {
            get {
                return ResourceManager.GetString("IDS_OPT_NODE_VAT", resourceCulture);
            }
        }
        
        internal static string IDS_OPT_PASSWORD {
            get {
                return ResourceManager.GetString("IDS_OPT_PASSWORD", resourceCulture);
            }
        }
        
        internal static string IDS_OPT_PASSWORD_DESCRIPTION {
            get {
                return ResourceManager.GetString("IDS_OPT_PASSWORD_DESCRIPTION", resourceCulture);
            }
        }
        
        internal static string IDS_OPT_PORTS_BRIDGE {
            get {
                return ResourceManager.GetString("IDS_OPT_PORTS_BRIDGE", resourceCulture);
            }
        }
        
        internal static string IDS_OPT_PORTS_LCD {
            get {
                return ResourceManager.GetString("IDS_OPT_PORTS_LCD", resourceCulture);
            }
        }
        
        internal static string IDS_OPT_PORTS_MMSK {
            get {
                return ResourceManager.GetString("IDS_OPT_PORTS_MMSK", resourceCulture);
            }
        }
        
        internal static string IDS_OPT_PORTS_VELTERO {
            get {
                return ResourceManager.GetString("IDS_OPT_PORTS_VELTERO", resourceCulture);
            }
        }
        
        internal static string IDS_OPT_PORTS_SHTRIH {
            get {
                return ResourceManager.GetString("IDS_OPT_PORTS_SHTRIH", resourceCulture);
            }
        }
        
        internal static string IDS_OPT_PORTS_VOID {
            get {
                return ResourceManager.GetString("IDS_OPT_PORTS_VOID", resourceCulture);
            }
        }
        
        internal static string IDS_OPT_PRINT_LOGO {
            get {
                return ResourceManager.GetString("IDS_OPT_PRINT_LOGO", resourceCulture);
            }
        }
        
        internal static string IDS_OPT_PRINT_LOGO_DESCRIPTION {
            get {
                return ResourceManager.GetString("IDS_OPT_PRINT_LOGO_DESCRIPTION", resourceCulture);
            }
        }
        
        internal static string IDS_OPT_PRN_BLACK_MARK_DISABLE {
            get {
                return ResourceManager.GetString("IDS_OPT_PRN_BLACK_MARK_DISABLE", resourceCulture);
            }
        }
        
        internal static string IDS_OPT_PRN_BLACK_MARK_ENABLE {
            get {
                return ResourceManager.GetString("IDS_OPT_PRN_BLACK_MARK_ENABLE", resourceCulture);
            }
        }
        
        internal static string IDS_OPT_PRN_DENSITY_100 {
            get {
                return ResourceManager.GetString("IDS_OPT_PRN_DENSITY_100", resourceCulture);
            }
        }
        
        internal static string IDS_OPT_PRN_DENSITY_110 {
            get {
                return ResourceManager.GetString("IDS_OPT_PRN_DENSITY_110", resourceCulture);
            }
        }
        
        internal static string IDS_OPT_PRN_DENSITY_120 {
            get {
                return ResourceManager.GetString("IDS_OPT_PRN_DENSITY_120", resourceCulture);
            }
        }
        
        internal static string IDS_OPT_PRN_DENSITY_130 {
            get {
                return ResourceManager.GetString("IDS_OPT_PRN_DENSITY_130", resourceCulture);
            }
        }
        
        internal static string IDS_OPT_PRN_DENSITY_70 {
            get {
                return ResourceManager.GetString("IDS_OPT_PRN_DENSITY_70", resourceCulture);
            }
        }
        
        internal static string IDS_OPT_PRN_DENSITY_80 {
            get {
                return ResourceManager.GetString("IDS_OPT_PRN_DENSITY_80", resourceCulture);
            }
        }
        
        internal static string IDS_OPT_PRN_DENSITY_90 {
            get {
                return ResourceManager.GetString("IDS_OPT_PRN_DENSITY_90", resourceCulture);
            }
        }
        
        internal static string IDS_OPT_PRN_LINE_SPACING_3MM {
            get {
                return ResourceManager.GetString("IDS_OPT_PRN_LINE_SPACING_3MM", resourceCulture);
            }
        }
        
        internal static string IDS_OPT_PRN_LINE_SPACING_4MM {
            get {
                return ResourceManager.GetString("IDS_OPT_PRN_LINE_SPACING_4MM", resourceCulture);
            }
        }
        
        internal static string IDS_OPT_PRN_PRINT_SPEED_FULL_SPEED {
            get {
                return ResourceManager.GetString("IDS_OPT_PRN_PRINT_SPEED_FULL_SPEED", resourceCulture);
            }
        }
        
        internal static string IDS_OPT_PRN_PRINT_SPEED_LOW_SPEED {
            get {
                return ResourceManager.GetString("IDS_OPT_PRN_PRINT_SPEED_LOW_SPEED", resourceCulture);
            }
        }
        
        internal static string IDS_OPT_PRN_PRINT_SPEED_MEDIUM_SPEED {
            get {
                return ResourceManager.GetString("IDS_OPT_PRN_PRINT_SPEED_MEDIUM_SPEED", resourceCulture);
            }
        }
        
        internal static string IDS_OPT_PRN_WIDTH_104 {
            get {
                return ResourceManager.GetString("IDS_OPT_PRN_WIDTH_104", resourceCulture);
            }
        }
        
        internal static string IDS_OPT_PRN_WIDTH_52_5 {
            get {
                return ResourceManager.GetString("IDS_OPT_PRN_WIDTH_52_5", resourceCulture);
            }
        }
        
        internal static string IDS_OPT_PRN_WIDTH_72 {
            get {
                return ResourceManager.GetString("IDS_OPT_PRN_WIDTH_72", resourceCulture);
            }
        }
        
        internal static string IDS_OPT_PRN_WIDTH_80 {
            get {
                return ResourceManager.GetString("IDS_OPT_PRN_WIDTH_80", resourceCulture);
            }
        }
        
        internal static string IDS_OPT_PRS_BHV_JOURNAL {
            get {
                return ResourceManager.GetString("IDS_OPT_PRS_BHV_JOURNAL", resourceCulture);
            }
        }
        
        internal static string IDS_OPT_PRS_BHV_LOOP_HOLD_CAPTURE {
            get {
                return ResourceManager.GetString("IDS_OPT_PRS_BHV_LOOP_HOLD_CAPTURE", resourceCulture);
            }
        }
        
        internal static string IDS_OPT_PRS_BHV_LOOP_HOLD_EJECT {
            get {
                return ResourceManager.GetString("IDS_OPT_PRS_BHV_LOOP_HOLD_EJECT", resourceCulture);
            }
        }
        
        internal static string IDS_OPT_PRS_BHV_NO_LOOP_HOLD_CAPTURE {
            get {
                return ResourceManager.GetString("IDS_OPT_PRS_BHV_NO_LOOP_HOLD_CAPTURE", resourceCulture);
            }
        }
        
        internal static string IDS_OPT_PRS_BHV_NO_LOOP_HOLD_EJECT {
            get {
                return ResourceManager.GetString("IDS_OPT_PRS_BHV_NO_LOOP_HOLD_EJECT", resourceCulture);
            }
        }
        
        internal static string IDS_OPT_PRS_TMR_0_5 {
            get {
                return ResourceManager.GetString("IDS_OPT_PRS_TMR_0_5", resourceCulture);
            }
        }
        
        internal static string IDS_OPT_PRS_TMR_10 {
            get {
                return ResourceManager.GetString("IDS_OPT_PRS_TMR_10", resourceCulture);
            }
        }
        
        internal static string IDS_OPT_PRS_TMR_127_5 {
            get {
                return ResourceManager.GetString("IDS_OPT_PRS_TMR_127_5", resourceCulture);
            }
        }
        
        internal static string IDS_OPT_PRS_TMR_30 {
            get {
                return ResourceManager.GetString("IDS_OPT_PRS_TMR_30", resourceCulture);
            }
        }
        
        internal static string IDS_OPT_PRS_TMR_5 {
            get {
                return ResourceManager.GetString("IDS_OPT_PRS_TMR_5", resourceCulture);
            }
        }
        
        internal static string IDS_OPT_PRS_TMR_COMMAND_DRIVEN {
            get {
                return ResourceManager.GetString("IDS_OPT_PRS_TMR_COMMAND_DRIVEN", resourceCulture);
            }
        }
        
        internal static string IDS_OPT_PRS_TMR_CUSTOM {
            get {
                return ResourceManager.GetString("IDS_OPT_PRS_TMR_CUSTOM", resourceCulture);
            }
        }
        
        internal static string IDS_OPT_REG_DEFAULT_NAMES {
            get {
                return ResourceManager.GetString("IDS_OPT_REG_DEFAULT_NAMES", resourceCulture);
            }
        }
        
        internal static string IDS_OPT_REPORT_FLAGS {
            get {
                return ResourceManager.GetString("IDS_OPT_REPORT_FLAGS", resourceCulture);
            }
        }
        
        internal static string IDS_OPT_REPORT_FLAGS_DESCRIPTION {
            get {
                return ResourceManager.GetString("IDS_OPT_REPORT_FLAGS_DESCRIPTION", resourceCulture);
            }
        }
        
        internal static string IDS_OPT_SMALL_FONT {
            get {
                return ResourceManager.GetString("IDS_OPT_SMALL_FONT", resourceCulture);
            }
        }
        
        internal static string IDS_OPT_TAX_BY_ITEM {
            get {
                return ResourceManager.GetString("IDS_OPT_TAX_BY_ITEM", resourceCulture);
            }
        }
        
        internal static string IDS_OPT_TAX_BY_ITEM_DESCRIPTION {
            get {
                return ResourceManager.GetString("IDS_OPT_TAX_BY_ITEM_DESCRIPTION", resourceCulture);
            }
        }
        
        internal static string IDS_OPT_TRIGGER_OFF {
            get {
                return ResourceManager.GetString("IDS_OPT_TRIGGER_OFF", resourceCulture);
            }
        }
        
        internal static string IDS_OPT_TRIGGER_OFF_DESCRIPTION {
            get {
                return ResourceManager.GetString("IDS_OPT_TRIGGER_OFF_DESCRIPTION", resourceCulture);
            }
        }
        
        internal static string IDS_OPTIONS_PAGE_CHANGED {
            get {
                return ResourceManager.GetString("IDS_OPTIONS_PAGE_CHANGED", resourceCulture);
            }
        }
        
        internal static string IDS_STRING_TOO_LONG {
            get {
                return ResourceManager.GetString("IDS_STRING_TOO_LONG", resourceCulture);
            }
        }
        
        internal static string IDS_YES {
            get {
                return ResourceManager.GetString("IDS_YES", resourceCulture);
            }
        }
    }
}

#pragma warning restore 1591
