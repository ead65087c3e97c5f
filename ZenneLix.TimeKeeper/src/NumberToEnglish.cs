/*
 * Turns an amount string into English words, in dollars and then cents. changeCurrencyToWords
 * rounds the amount and splits it into whole dollars and cents. numberToWords breaks each part
 * into groups of three digits and adds the scale names. hundredsToWords spells out each group from
 * the ones and tens tables.
 */
using System;

namespace ZenneLix.TimeKeeper
{
    /// <summary>
    /// Writes an amount in English words for the cheque line of the pay stub.
    /// </summary>
    class NumberToEnglish
    {
        private static readonly string[] ones = { "Zero", "One", "Two", "Three", "Four", "Five", "Six", "Seven", "Eight", "Nine", "Ten",
            "Eleven", "Twelve", "Thirteen", "Fourteen", "Fifteen", "Sixteen", "Seventeen", "Eighteen", "Nineteen" };
        private static readonly string[] tens = { "", "", "Twenty", "Thirty", "Forty", "Fifty", "Sixty", "Seventy", "Eighty", "Ninety" };
        private static readonly string[] scales = { "", " Thousand", " Million", " Billion", " Trillion" };

        /// <summary>
        /// "1,234.56" (the "N" format) gives "One Thousand Two Hundred Thirty Four Dollars and Fifty Six Cents".
        /// </summary>
        public string changeCurrencyToWords(string amountText)
        {
            // Rounds to cents first: 1234.567 becomes 1234.57.
            decimal amount = Math.Round(Convert.ToDecimal(amountText), 2);
            string sign = amount < 0 ? "Minus " : "";
            amount = Math.Abs(amount);
            long dollars = (long)Math.Truncate(amount);
            // 1234.57 leaves 0.57, so 57 cents.
            int cents = (int)((amount - dollars) * 100);
            // A zero part still reads "Zero", as in "Zero Cents".
            return sign + numberToWords(dollars) + (dollars == 1 ? " Dollar" : " Dollars")
                + " and " + numberToWords(cents) + (cents == 1 ? " Cent" : " Cents");
        }

        private static string numberToWords(long number)
        {
            if (number == 0) return ones[0];
            string words = "";
            // 1,002,003 gives groups 3, 2 and 1, which build "Three", then "Two Thousand Three",
            // then "One Million Two Thousand Three"; groups of zero are skipped.
            for (int scale = 0; number > 0; scale++, number /= 1000)
            {
                int group = (int)(number % 1000);
                if (group > 0) words = hundredsToWords(group) + scales[scale] + (words.Length > 0 ? " " + words : "");
            }
            return words;
        }

        private static string hundredsToWords(int number)
        {
            string words = "";
            if (number >= 100)
            {
                // 215 becomes "Two Hundred" and leaves 15, which the ones table gives as
                // "Fifteen".
                words = ones[number / 100] + " Hundred";
                number %= 100;
                if (number > 0) words += " ";
            }
            if (number >= 20)
            {
                words += tens[number / 10];
                if (number % 10 > 0) words += " " + ones[number % 10];
            }
            else if (number > 0)
            {
                words += ones[number];
            }
            return words;
        }
    }
}
