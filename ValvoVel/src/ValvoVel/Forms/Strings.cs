/*
 * Each static property gives a user-visible text by looking its own name up in the
 * ValvoVel.Forms.Strings resources through one shared ResourceManager. Nothing is cached in this
 * class, so every read asks the manager again and follows the current thread's UI culture at that
 * moment. A text already placed in a control keeps the culture it was read in until the caller
 * reads the property again.
 */
namespace ValvoVel.Forms
{
	/// <summary>
	/// The program's texts, kept in Strings.resx (the ValvoVel.Forms.Strings resources).
	/// </summary>
	internal class Strings
	{
		/// <summary>
		/// The type initializer creates this on the first use of any property. It is bound to this
		/// assembly, so the neutral resources must be embedded in it under exactly this base name;
		/// culture-specific sets are looked for in satellite assemblies beside it. If no resource
		/// set with this base name can be found, not even a neutral one, GetString throws
		/// MissingManifestResourceException instead of returning a text.
		/// </summary>
		static System.Resources.ResourceManager resourceMan = new System.Resources.ResourceManager("ValvoVel.Forms.Strings", typeof(Strings).Assembly);

		/// <summary>
		/// Every property funnels through here, so a change to how texts are found, such as a fixed
		/// culture or a fallback for absent names, belongs in this one method.
		/// </summary>
		static string Get(string name)
		{
			// GetString uses CurrentUICulture and falls back from a specific culture to its parent
			// and then to the neutral set: under ru-RU it tries ru-RU, then ru, then the neutral
			// resources. A name found in none of them gives null rather than an exception. A
			// resource under that name that is not a string throws InvalidOperationException.
			return resourceMan.GetString(name);
		}

		/// <summary>
		/// Every property repeats its key as a literal equal to its own name. Renaming the
		/// property, the literal or the resource entry alone makes the read return null. Nothing
		/// checks at start-up that the texts exist, so a missing one shows only when its property
		/// is read.
		/// </summary>
		internal static string IDS_ASYNC_MODE { get { return Get("IDS_ASYNC_MODE"); } }
		internal static string IDS_COMMAND_STRING_ERROR { get { return Get("IDS_COMMAND_STRING_ERROR"); } }
		internal static string IDS_COVER_CLOSE { get { return Get("IDS_COVER_CLOSE"); } }
		internal static string IDS_COVER_OPEN { get { return Get("IDS_COVER_OPEN"); } }
		internal static string IDS_DAY_CLOSED { get { return Get("IDS_DAY_CLOSED"); } }
		internal static string IDS_DAY_OPENED { get { return Get("IDS_DAY_OPENED"); } }
		internal static string IDS_DEFAULT_VAT_LETTER { get { return Get("IDS_DEFAULT_VAT_LETTER"); } }
		internal static string IDS_DEFAULT_VAT_NAME { get { return Get("IDS_DEFAULT_VAT_NAME"); } }
		internal static string IDS_DL_ITEM { get { return Get("IDS_DL_ITEM"); } }
		/// <summary>
		/// BaseForm.AdjustmentType reads a chosen list entry with Enum.Parse on
		/// OPOS.ADJUSTMENT_TYPE. A list that showed texts from here in place of the enum's names
		/// would make that parse throw ArgumentException.
		/// </summary>
		internal static string IDS_DL_ITEM_ADJUSTMENT { get { return Get("IDS_DL_ITEM_ADJUSTMENT"); } }
		internal static string IDS_DL_ITEM_FUEL { get { return Get("IDS_DL_ITEM_FUEL"); } }
		internal static string IDS_DL_ITEM_FUEL_VOID { get { return Get("IDS_DL_ITEM_FUEL_VOID"); } }
		internal static string IDS_DL_NOT_PAID { get { return Get("IDS_DL_NOT_PAID"); } }
		internal static string IDS_DL_PACKAGE_ADJUSTMENT { get { return Get("IDS_DL_PACKAGE_ADJUSTMENT"); } }
		internal static string IDS_DL_REFUND { get { return Get("IDS_DL_REFUND"); } }
		internal static string IDS_DL_REFUND_VOID { get { return Get("IDS_DL_REFUND_VOID"); } }
		internal static string IDS_DL_SUBTOTAL_ADJUSTMENT { get { return Get("IDS_DL_SUBTOTAL_ADJUSTMENT"); } }
		internal static string IDS_DL_TOTAL { get { return Get("IDS_DL_TOTAL"); } }
		internal static string IDS_DL_VOID { get { return Get("IDS_DL_VOID"); } }
		internal static string IDS_DL_VOID_ITEM { get { return Get("IDS_DL_VOID_ITEM"); } }
		internal static string IDS_ERROR { get { return Get("IDS_ERROR"); } }
		internal static string IDS_ERR_AMOUNT { get { return Get("IDS_ERR_AMOUNT"); } }
		internal static string IDS_ERR_CURRENCY { get { return Get("IDS_ERR_CURRENCY"); } }
		internal static string IDS_ERR_PAYMENT { get { return Get("IDS_ERR_PAYMENT"); } }
		internal static string IDS_ERR_PRICE { get { return Get("IDS_ERR_PRICE"); } }
		internal static string IDS_ERR_QUANTITY { get { return Get("IDS_ERR_QUANTITY"); } }
		internal static string IDS_ERR_SPECIAL_TAX { get { return Get("IDS_ERR_SPECIAL_TAX"); } }
		internal static string IDS_ERR_TOTAL { get { return Get("IDS_ERR_TOTAL"); } }
		internal static string IDS_ERR_UNIT_PRICE { get { return Get("IDS_ERR_UNIT_PRICE"); } }
		internal static string IDS_GD_CURRENT_TOTAL { get { return Get("IDS_GD_CURRENT_TOTAL"); } }
		internal static string IDS_GD_DAILY_TOTAL { get { return Get("IDS_GD_DAILY_TOTAL"); } }
		/// <summary>
		/// The key is spelled exactly as it is here. Changing that spelling here or in the
		/// resources alone, but not in both, makes this return null.
		/// </summary>
		internal static string IDS_GD_DESCRIPTION_LENGHT { get { return Get("IDS_GD_DESCRIPTION_LENGHT"); } }
		internal static string IDS_GD_FIRMWARE { get { return Get("IDS_GD_FIRMWARE"); } }
		internal static string IDS_GD_FISCAL_DOC { get { return Get("IDS_GD_FISCAL_DOC"); } }
		internal static string IDS_GD_FISCAL_DOC_VOID { get { return Get("IDS_GD_FISCAL_DOC_VOID"); } }
		internal static string IDS_GD_FISCAL_REC { get { return Get("IDS_GD_FISCAL_REC"); } }
		internal static string IDS_GD_FISCAL_REC_VOID { get { return Get("IDS_GD_FISCAL_REC_VOID"); } }
		internal static string IDS_GD_GRAND_TOTAL { get { return Get("IDS_GD_GRAND_TOTAL"); } }
		internal static string IDS_GD_LINECOUNT { get { return Get("IDS_GD_LINECOUNT"); } }
		internal static string IDS_GD_MID_VOID { get { return Get("IDS_GD_MID_VOID"); } }
		internal static string IDS_GD_NONFISCAL_DOC { get { return Get("IDS_GD_NONFISCAL_DOC"); } }
		internal static string IDS_GD_NONFISCAL_DOC_VOID { get { return Get("IDS_GD_NONFISCAL_DOC_VOID"); } }
		internal static string IDS_GD_NONFISCAL_REC { get { return Get("IDS_GD_NONFISCAL_REC"); } }
		internal static string IDS_GD_NOT_PAID { get { return Get("IDS_GD_NOT_PAID"); } }
		internal static string IDS_GD_NUMB_CONFIG_BLOCK { get { return Get("IDS_GD_NUMB_CONFIG_BLOCK"); } }
		internal static string IDS_GD_NUMB_CURRENCY_BLOCK { get { return Get("IDS_GD_NUMB_CURRENCY_BLOCK"); } }
		internal static string IDS_GD_NUMB_HDR_BLOCK { get { return Get("IDS_GD_NUMB_HDR_BLOCK"); } }
		internal static string IDS_GD_NUMB_RESET_BLOCK { get { return Get("IDS_GD_NUMB_RESET_BLOCK"); } }
		internal static string IDS_GD_NUMB_VAT_BLOCK { get { return Get("IDS_GD_NUMB_VAT_BLOCK"); } }
		internal static string IDS_GD_PRINTER_ID { get { return Get("IDS_GD_PRINTER_ID"); } }
		internal static string IDS_GD_RECEIPT_NUMBER { get { return Get("IDS_GD_RECEIPT_NUMBER"); } }
		internal static string IDS_GD_REFUND { get { return Get("IDS_GD_REFUND"); } }
		internal static string IDS_GD_REFUND_VOID { get { return Get("IDS_GD_REFUND_VOID"); } }
		internal static string IDS_GD_RESTART { get { return Get("IDS_GD_RESTART"); } }
		internal static string IDS_GD_SIMP_INVOICE { get { return Get("IDS_GD_SIMP_INVOICE"); } }
		internal static string IDS_GD_TENDER { get { return Get("IDS_GD_TENDER"); } }
		internal static string IDS_GD_Z_REPORT { get { return Get("IDS_GD_Z_REPORT"); } }
		internal static string IDS_GT_DISCOUNT { get { return Get("IDS_GT_DISCOUNT"); } }
		internal static string IDS_GT_DISCOUNT_VOID { get { return Get("IDS_GT_DISCOUNT_VOID"); } }
		internal static string IDS_GT_GROSS { get { return Get("IDS_GT_GROSS"); } }
		internal static string IDS_GT_ITEM { get { return Get("IDS_GT_ITEM"); } }
		internal static string IDS_GT_ITEM_VOID { get { return Get("IDS_GT_ITEM_VOID"); } }
		internal static string IDS_GT_NET { get { return Get("IDS_GT_NET"); } }
		internal static string IDS_GT_NOT_PAID { get { return Get("IDS_GT_NOT_PAID"); } }
		internal static string IDS_GT_REFUND { get { return Get("IDS_GT_REFUND"); } }
		internal static string IDS_GT_REFUND_VOID { get { return Get("IDS_GT_REFUND_VOID"); } }
		internal static string IDS_GT_SUBTOTAL_DISCOUNT { get { return Get("IDS_GT_SUBTOTAL_DISCOUNT"); } }
		internal static string IDS_GT_SUBTOTAL_DISCOUNT_VOID { get { return Get("IDS_GT_SUBTOTAL_DISCOUNT_VOID"); } }
		internal static string IDS_GT_SUBTOTAL_SURCHARGES { get { return Get("IDS_GT_SUBTOTAL_SURCHARGES"); } }
		internal static string IDS_GT_SUBTOTAL_SURCHARGES_VOID { get { return Get("IDS_GT_SUBTOTAL_SURCHARGES_VOID"); } }
		internal static string IDS_GT_SURCHARGE { get { return Get("IDS_GT_SURCHARGE"); } }
		internal static string IDS_GT_SURCHARGE_VOID { get { return Get("IDS_GT_SURCHARGE_VOID"); } }
		internal static string IDS_GT_VAT { get { return Get("IDS_GT_VAT"); } }
		internal static string IDS_GT_VAT_CATEGORY { get { return Get("IDS_GT_VAT_CATEGORY"); } }
		internal static string IDS_IN { get { return Get("IDS_IN"); } }
		internal static string IDS_LC_COMMENT { get { return Get("IDS_LC_COMMENT"); } }
		internal static string IDS_LC_DISCOUNT { get { return Get("IDS_LC_DISCOUNT"); } }
		internal static string IDS_LC_DISCOUNT_VOID { get { return Get("IDS_LC_DISCOUNT_VOID"); } }
		internal static string IDS_LC_ITEM { get { return Get("IDS_LC_ITEM"); } }
		internal static string IDS_LC_ITEM_VOID { get { return Get("IDS_LC_ITEM_VOID"); } }
		internal static string IDS_LC_REFUND { get { return Get("IDS_LC_REFUND"); } }
		internal static string IDS_LC_REFUND_VOID { get { return Get("IDS_LC_REFUND_VOID"); } }
		internal static string IDS_LC_SUBTOTAL { get { return Get("IDS_LC_SUBTOTAL"); } }
		internal static string IDS_LC_SUBTOTAL_DISCOUNT { get { return Get("IDS_LC_SUBTOTAL_DISCOUNT"); } }
		internal static string IDS_LC_SUBTOTAL_DISCOUNT_VOID { get { return Get("IDS_LC_SUBTOTAL_DISCOUNT_VOID"); } }
		internal static string IDS_LC_SUBTOTAL_SURCHARGE { get { return Get("IDS_LC_SUBTOTAL_SURCHARGE"); } }
		internal static string IDS_LC_SUBTOTAL_SURCHARGE_VOID { get { return Get("IDS_LC_SUBTOTAL_SURCHARGE_VOID"); } }
		internal static string IDS_LC_SURCHARGE { get { return Get("IDS_LC_SURCHARGE"); } }
		internal static string IDS_LC_SURCHARGE_VOID { get { return Get("IDS_LC_SURCHARGE_VOID"); } }
		internal static string IDS_LC_TOTAL { get { return Get("IDS_LC_TOTAL"); } }
		internal static string IDS_PDL_CASH { get { return Get("IDS_PDL_CASH"); } }
		internal static string IDS_PDL_CHEQUE { get { return Get("IDS_PDL_CHEQUE"); } }
		internal static string IDS_PDL_CHITTY { get { return Get("IDS_PDL_CHITTY"); } }
		internal static string IDS_PDL_COUPON { get { return Get("IDS_PDL_COUPON"); } }
		internal static string IDS_PDL_CURRENCY { get { return Get("IDS_PDL_CURRENCY"); } }
		internal static string IDS_PDL_DRIVEN_OFF { get { return Get("IDS_PDL_DRIVEN_OFF"); } }
		internal static string IDS_PDL_EFT_IMPRINTER { get { return Get("IDS_PDL_EFT_IMPRINTER"); } }
		internal static string IDS_PDL_EFT_TERMINAL { get { return Get("IDS_PDL_EFT_TERMINAL"); } }
		internal static string IDS_PDL_FREE_GIFT { get { return Get("IDS_PDL_FREE_GIFT"); } }
		internal static string IDS_PDL_GIRO { get { return Get("IDS_PDL_GIRO"); } }
		internal static string IDS_PDL_HOME { get { return Get("IDS_PDL_HOME"); } }
		internal static string IDS_PDL_IMPRINTER_WITH_ISSUER { get { return Get("IDS_PDL_IMPRINTER_WITH_ISSUER"); } }
		internal static string IDS_PDL_LOCAL_ACCOUNT { get { return Get("IDS_PDL_LOCAL_ACCOUNT"); } }
		internal static string IDS_PDL_LOCAL_ACCOUNT_CARD { get { return Get("IDS_PDL_LOCAL_ACCOUNT_CARD"); } }
		internal static string IDS_PDL_PAY_CARD { get { return Get("IDS_PDL_PAY_CARD"); } }
		internal static string IDS_PDL_PAY_CARD_MANUAL { get { return Get("IDS_PDL_PAY_CARD_MANUAL"); } }
		internal static string IDS_PDL_PREPAY { get { return Get("IDS_PDL_PREPAY"); } }
		internal static string IDS_PDL_PUMP_TEST { get { return Get("IDS_PDL_PUMP_TEST"); } }
		internal static string IDS_PDL_SHORT_CREDIT { get { return Get("IDS_PDL_SHORT_CREDIT"); } }
		internal static string IDS_PDL_STAFF { get { return Get("IDS_PDL_STAFF"); } }
		internal static string IDS_PDL_TERMINAL_IMPRINTER { get { return Get("IDS_PDL_TERMINAL_IMPRINTER"); } }
		internal static string IDS_PDL_VOUCHER { get { return Get("IDS_PDL_VOUCHER"); } }
		internal static string IDS_REC_EMPTY { get { return Get("IDS_REC_EMPTY"); } }
		internal static string IDS_REC_NEAR_END { get { return Get("IDS_REC_NEAR_END"); } }
		internal static string IDS_REC_NOT_NEAR_END { get { return Get("IDS_REC_NOT_NEAR_END"); } }
		internal static string IDS_SYNC_MODE { get { return Get("IDS_SYNC_MODE"); } }
		/// <summary>
		/// MainForm keys its tree nodes by a form's TreeParent text, and
		/// TreeNodeCollection.ContainsKey compares keys without regard to case. If a TreeParent
		/// came from one of these two properties and its key were absent, the null would list that
		/// form at the top level instead of under a node.
		/// </summary>
		internal static string IDS_TREE_DOCUMENTS { get { return Get("IDS_TREE_DOCUMENTS"); } }
		internal static string IDS_TREE_SETUP { get { return Get("IDS_TREE_SETUP"); } }
	}
}
