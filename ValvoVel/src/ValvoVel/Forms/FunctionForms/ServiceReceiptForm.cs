namespace ValvoVel.Forms.FunctionForms
{
    using System.Windows.Forms;
    using OPOS;
    using ValvoVel.Forms;

    public partial class ServiceReceiptForm : BaseForm
    {
        /// <summary>
        /// Rounds prices and the running total; stays 2, unlike the two counts read from the
        /// device.
        /// </summary>
        private int DecimalPlaces;
        private int QttDecimalPlaces;  // number of decimal places for quantity
        private int CurDecimalPlaces;  // number of decimal places for currencies
        /// <summary>
        /// Base for item percentage adjustments; reset to zero when the receipt ends.
        /// </summary>
        private decimal LastItemTotal;
        private decimal Total_total_decimal;
                // total for total-printing
    }
}
