using System;

namespace CheckReg_Windows
{
    /// <summary>
    /// StringOps holds string helpers shared by the forms.
    /// </summary>
    public static class StringOps
    {
        /// <summary>
        /// Supplier codes of people and firms are often their SSN or TIN, typed with or without
        /// dashes ("123-45-6789", "12-3456789"). Such a code is returned as its nine digits; any
        /// other code is returned trimmed, since callers also store the result as the supplier code.
        /// </summary>
        public static string CheckTaxIDs(string supplierCode)
        {
            string sCode = supplierCode.Trim();
            string sDigits = sCode.Replace("-", "").Replace(" ", "");
            foreach (char c in sDigits)
            {
                if (!Char.IsDigit(c))
                {
                    return sCode;
                }
            }
            return sDigits.Length == 9 ? sDigits : sCode;
        }
    }
}
