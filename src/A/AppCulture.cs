/*
 * Builds one CultureInfo the first time it is asked for and returns that same instance afterward,
 * so every caller formats and parses with the same settings. Each separator, designator, pattern
 * and sign is read from BK.GA.
 */
using System.Globalization;

namespace A
{
    public sealed class AppCulture
    {
        // Fields
        private static CultureInfo culture;

        // Methods
        private AppCulture()
        {
        }

        static AppCulture()
        {
            culture = null;
        }

        public static CultureInfo GetCulture()
        {
            // The static field starts null, so only the first call builds and configures the
            // culture, and later callers share it.
            if (culture == null)
            {
                culture = new CultureInfo(BK.GA(0x2445));
                culture.DateTimeFormat.DateSeparator = BK.GA(0x2450);
                culture.DateTimeFormat.TimeSeparator = BK.GA(0x2453);
                culture.DateTimeFormat.PMDesignator = BK.GA(0x2456);
                culture.DateTimeFormat.AMDesignator = BK.GA(0x245B);
                culture.DateTimeFormat.ShortDatePattern = BK.GA(0x2460);
                culture.DateTimeFormat.LongTimePattern = BK.GA(0x2471);
                culture.NumberFormat.NegativeSign = BK.GA(0x2486);
                culture.NumberFormat.NumberDecimalSeparator = BK.GA(0x2489);
                culture.NumberFormat.NumberGroupSeparator = BK.GA(0x248C);
                // Pattern 1 puts the negative sign right before the digits.
                culture.NumberFormat.NumberNegativePattern = 1;
                culture.NumberFormat.PositiveSign = BK.GA(0x248F);
                culture.NumberFormat.NumberDecimalDigits = 2;
            }
            return culture;
        }
    }
}
