/*
 * Exposes document printing settings as property-grid options that are backed by the registry key
 * supplied by the base class. OnInitialized reads each registry value into the properties and
 * falls back to defaults when a value is absent. OnApplyChanges writes the values back. Five
 * booleans (TaxTO, TaxWT, TaxWO, TaxView and MarkTotal) are packed into one PrintFlags DWORD.
 * Cutter enabling and the feed count share the single CutterInfo DWORD held in cutterInfo.
 * RecoveryTime is shown in seconds but stored in milliseconds.
 */
using System;
using System.ComponentModel;
using Microsoft.Win32;

namespace DradaRen
{
  [OptionName("IDS_OPT_NODE_DOC")]
  class DocOptions : VelteRoOptionsBase
  {
    bool	partial_print;
    int		common_flags;
    const		int VELTERO_TK_PRINT_FLAGS_TAX_TO		= 0x00000001;
    const		int VELTERO_TK_PRINT_FLAGS_TAX_WT		= 0x00000002;
    const		int VELTERO_TK_PRINT_FLAGS_TAX_WO		= 0x00000004;
    /// <summary>
    /// Spans two bits (0x08 and 0x10). Loading treats either bit as set, and saving writes both.
    /// </summary>
    const		int VELTERO_TK_PRINT_FLAGS_MARK_TOTAL	= 0x00000018;
    const		int VELTERO_TK_PRINT_FLAGS_TAX1		= 0x40000000;
    bool		taxTO;
    bool		markTotal;
    int		charPerString;
    int 		font;
    bool		taxWT;
    bool		taxWO;
    bool		taxView;
    string	default_names;	
    int		recoveryTime;
    /// <summary>
    /// Packed value: bit 0x80 is the cutter-enabled flag and the low seven bits are the feed count.
    /// CutterEnabled and FeedBeforeCut are views over it, and the whole value is saved as one
    /// DWORD.
    /// </summary>
    int		cutterInfo;
    const		int VELTERO_TK_PRINTER_CUTTER_ENABLED	= 0x00000080;
    const		int VELTERO_TK_PRINTER_FEED_COUNT_MASK	= 0x0000007F;

    const string strCommonFlags = "CommonFlags";
    const string strCharPerString = "CharPerString";
    const string strFont = "Font";
    const string strPartialPrint = "PartialPrint";
    const string strPrintFlags = "PrintFlags";
    const string strTaxNames = "TaxNames";
    const string strPaperRecoveryTimeout = "PaperRecoveryTimeout";
    const string strCutterInfo = "CutterInfo";

    const int EJ_DOC_FLAG_CENTER_ALIGN = 0x40000000;

    [LocCategory("IDS_CATEGORY_GENERIC")]
    [LocDescription("IDS_OPT_DOC_PARTIAL_PRINT_DESCRIPTION")]
    [BooleanAttribute]
    [TypeConverter(typeof(BooleanTypeConverter))]
    [LocDisplayName("IDS_OPT_DOC_PARTIAL_PRINT")]
    public bool PartialPrint
    {
      get { return partial_print; }
      set { partial_print = value; }
    }
    [LocCategory("IDS_CATEGORY_GENERIC")]
    [LocDescription("IDS_OPT_REPORT_FLAGS_DESCRIPTION")]
    [System.ComponentModel.Editor(typeof(FlagsControlEditor), typeof(System.Drawing.Design.UITypeEditor))]
    [TypeConverter(typeof(Int32HexTypeConverter))]
    [Flags(EJ_DOC_FLAG_CENTER_ALIGN, "IDS_EJ_DOC_FLAG_CENTER_ALIGN")]
    [LocDisplayName("IDS_OPT_REPORT_FLAGS")]
    public int CommonFlags
    {
      get { return common_flags; }
      set { common_flags = value; }
    }
    [LocCategory("IDS_CATEGORY_DOC_TAX")]
    [LocDescription("IDS_OPT_DOC_TAX_TO_DESCRIPTION")]
    [BooleanAttribute]
    [TypeConverter(typeof(BooleanTypeConverter))]
    [LocDisplayName("IDS_OPT_DOC_TAX_TO")]
    public bool TaxTO
    {
      get { return taxTO; }
      set { taxTO = value; }
    }
    [LocCategory("IDS_CATEGORY_GENERIC")]
    [LocDescription("IDS_OPT_DOC_MARK_TOTAL_DESCRIPTION")]
    [BooleanAttribute]
    [TypeConverter(typeof(BooleanTypeConverter))]
    [LocDisplayName("IDS_OPT_DOC_MARK_TOTAL")]
    public bool MarkTotal
    {
      get { return markTotal; }
      set { markTotal = value; }
    }
    [LocCategory("IDS_CATEGORY_GENERIC")]
    [LocDescription("IDS_OPT_CHAR_PER_STRING_DESCRIPTION")]
    [LocDisplayName("IDS_OPT_CHAR_PER_STRING")]
    public int CharPerString
    {
      get { return charPerString; }
      set { charPerString = value; }
    }
    [LocCategory("IDS_CATEGORY_GENERIC")]
    [LocDescription("IDS_OPT_FONT_DESCRIPTION")]
    [LocDisplayName("IDS_OPT_FONT")]
    public int Font
    {
      get { return font; }
      set { font = value; }
    }
    [LocCategory("IDS_CATEGORY_DOC_TAX")]
    [LocDescription("IDS_OPT_DOC_TAX_WT_DESCRIPTION")]
    [BooleanAttribute]
    [TypeConverter(typeof(BooleanTypeConverter))]
    [LocDisplayName("IDS_OPT_DOC_TAX_WT")]
    public bool TaxWT
    {
      get { return taxWT; }
      set { taxWT = value; }
    }
    [LocCategory("IDS_CATEGORY_DOC_TAX")]
    [LocDescription("IDS_OPT_DOC_TAX_WO_DESCRIPTION")]
    [BooleanAttribute]
    [TypeConverter(typeof(BooleanTypeConverter))]
    [LocDisplayName("IDS_OPT_DOC_TAX_WO")]
    public bool TaxWO
    {
      get { return taxWO; }
      set { taxWO = value; }
    }
    [LocCategory("IDS_CATEGORY_DOC_TAX")]
    [LocDescription("IDS_OPT_DOC_TAX_VIEW_DESCRIPTION")]
    [BooleanAttribute("IDS_OPT_DOC_TAX_VIEW_YES", "IDS_OPT_DOC_TAX_VIEW_NO")]
    [TypeConverter(typeof(BooleanTypeConverter))]
    [LocDisplayName("IDS_OPT_DOC_TAX_VIEW")]
    public bool TaxView
    {
      get { return taxView; }
      set { taxView = value; }
    }
    [LocCategory("IDS_CATEGORY_DOC_TAX")]
    [LocDescription("IDS_OPT_DOC_DEFAULT_NAMES_DESCRIPTION")]
    [LocDisplayName("IDS_OPT_DOC_DEFAULT_NAMES")]
    public string DefaultNames
    {
      get { return default_names; }
      set { default_names = value; }
    }
    [LocCategory("IDS_CATEGORY_PRESENTER")]
    [LocDescription("IDS_OPT_DOC_PRESENTER_RECOVERY_TIME_DESCRIPTION")]
    [LocDisplayName("IDS_OPT_DOC_PRESENTER_RECOVERY_TIME")]
    public int RecoveryTime
    {
      get { return recoveryTime; }
      set { recoveryTime = value; }
    }
    [LocCategory("IDS_CATEGORY_CUTTER")]
    [LocDescription("IDS_OPT_DOC_CUTTER_ENABLED_DESCRIPTION")]
    [BooleanAttribute]
    [TypeConverter(typeof(BooleanTypeConverter))]
    [LocDisplayName("IDS_OPT_DOC_CUTTER_ENABLED")]
    public bool CutterEnabled
    {
      // True only when the 0x80 bit is set; the feed count bits do not affect it.
      get { return (cutterInfo & VELTERO_TK_PRINTER_CUTTER_ENABLED) == VELTERO_TK_PRINTER_CUTTER_ENABLED; }
      set
      {
        // Sets or clears only the enable bit, so the feed count in the low seven bits is kept.
        if (value)
          cutterInfo |= VELTERO_TK_PRINTER_CUTTER_ENABLED;
        else
          cutterInfo &= (~VELTERO_TK_PRINTER_CUTTER_ENABLED);
      }
    }
    [LocCategory("IDS_CATEGORY_CUTTER")]
    [LocDescription("IDS_OPT_DOC_FEED_COUNT_DESCRIPTION")]
    [LocDisplayName("IDS_OPT_DOC_FEED_COUNT")]
    public int FeedBeforeCut
    {
      get { return cutterInfo & VELTERO_TK_PRINTER_FEED_COUNT_MASK; }
      // Keeps the enable bit and truncates the new count to seven bits. For example, 130 & 0x7F
      // gives 2, and -1 gives 127.
      set { cutterInfo = (cutterInfo & VELTERO_TK_PRINTER_CUTTER_ENABLED) | (value & VELTERO_TK_PRINTER_FEED_COUNT_MASK); }
    }
    public override void OnApplyChanges()
    {
      Key.SetValue(strPartialPrint, PartialPrint ? 1 : 0, RegistryValueKind.DWord);
      // Starts from zero rather than the stored value, so any PrintFlags bits other than these
      // five options are dropped on save.
      int flags = 0;
      if (TaxTO) flags |= VELTERO_TK_PRINT_FLAGS_TAX_TO;
      if (TaxWT) flags |= VELTERO_TK_PRINT_FLAGS_TAX_WT;
      if (TaxWO) flags |= VELTERO_TK_PRINT_FLAGS_TAX_WO;
      if (TaxView) flags |= VELTERO_TK_PRINT_FLAGS_TAX1;
      // ORs in both MarkTotal bits, so a stored value of 0x08 alone is rewritten as 0x18.
      if (MarkTotal) flags |= VELTERO_TK_PRINT_FLAGS_MARK_TOTAL;
      Key.SetValue(strPrintFlags, flags, RegistryValueKind.DWord);
      Key.SetValue(strTaxNames, DefaultNames, RegistryValueKind.String);
      // Converts seconds back to milliseconds, the inverse of the division done on load.
      Key.SetValue(strPaperRecoveryTimeout, RecoveryTime * 1000, RegistryValueKind.DWord);
      Key.SetValue(strCommonFlags, CommonFlags, RegistryValueKind.DWord);
      Key.SetValue(strCharPerString, CharPerString, RegistryValueKind.DWord);
      Key.SetValue(strFont, Font, RegistryValueKind.DWord);
      // Written raw because cutterInfo already holds both the enable bit and the feed count.
      Key.SetValue(strCutterInfo, cutterInfo, RegistryValueKind.DWord);
    }
    public override void OnInitialized()
    {
      // The (int) cast requires the stored value to be a DWORD; a value of another registry type
      // throws InvalidCastException. A missing value gives 0, which means false.
      PartialPrint = (int)Key.GetValue(strPartialPrint, 0) != 0;
      int flags = (int)Key.GetValue(strPrintFlags, 0);
      TaxTO = (flags & VELTERO_TK_PRINT_FLAGS_TAX_TO) != 0;
      TaxWO = (flags & VELTERO_TK_PRINT_FLAGS_TAX_WO) != 0;
      TaxWT = (flags & VELTERO_TK_PRINT_FLAGS_TAX_WT) != 0;
      TaxView = (flags & VELTERO_TK_PRINT_FLAGS_TAX1) != 0;
      MarkTotal = (flags & VELTERO_TK_PRINT_FLAGS_MARK_TOTAL) != 0;
      // When the value is absent, the localized default names resource is used instead.
      DefaultNames = (string)Key.GetValue(strTaxNames, Strings.IDS_OPT_REG_DEFAULT_NAMES);
      // Milliseconds to seconds with integer division. The default 15000 gives 15, and a stored
      // 15500 also gives 15, so sub-second parts are lost.
      RecoveryTime = (int)Key.GetValue(strPaperRecoveryTimeout, 15000) / 1000;
      CommonFlags = (int)Key.GetValue(strCommonFlags, 0);
      CharPerString = (int)Key.GetValue(strCharPerString, 0);
      Font = (int)Key.GetValue(strFont, 0);
      // The default 0x84 decodes through the masks as cutter enabled (0x84 & 0x80) with a feed
      // count of 4 (0x84 & 0x7F).
      cutterInfo = (int)Key.GetValue(strCutterInfo, 0x00000084);
    }
  }
}
