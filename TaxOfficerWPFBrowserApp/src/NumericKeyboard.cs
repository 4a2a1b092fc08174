namespace TaxOfficerWPFBrowserApp
{
    /// <summary>
    /// The on-screen keypad whose key kinds the input controls' KeyPressedEvent handlers take.
    /// </summary>
    public static class NumericKeyboard
    {
        public enum KeyType
        {
            Digit, Clear, Bkspace
        }
    }
}
