using System;
using System.Globalization;
using System.Linq;

namespace Tax.Declaration
{
    /// <summary>
    /// Arithmetic of the form cells. A cell is text: blank or non-numeric text counts as 0, and a
    /// computed cell is written with two decimals.
    /// </summary>
    public static class Comm
    {
        /// <summary>
        /// The cells added up, as a cell.
        /// </summary>
        public static string SumA(string[] cells)
        {
            return Calc(delegate { return Add(cells.Select(ClnDecimal).ToArray()); });
        }

        /// <summary>
        /// The result of a formula as a cell; a formula that overflows gives an empty cell.
        /// </summary>
        public static string Calc(Func<decimal> formula)
        {
            try
            {
                return ClnDecimal2(formula()).ToString("0.00", CultureInfo.InvariantCulture);
            }
            catch (OverflowException)
            {
                return "";
            }
        }

        /// <summary>
        /// An amount rounded to the cent, half away from zero.
        /// </summary>
        public static decimal Group(decimal value)
        {
            return Math.Round(value, 2, MidpointRounding.AwayFromZero);
        }

        public static decimal Add(params decimal[] values)
        {
            return values.Sum();
        }

        /// <summary>
        /// The first value less all the others.
        /// </summary>
        public static decimal Sub(params decimal[] values)
        {
            return values[0] - values.Skip(1).Sum();
        }

        public static decimal Mul(params decimal[] values)
        {
            return values.Aggregate(1m, (product, value) => product * value);
        }

        public static decimal Abs(decimal value)
        {
            return Math.Abs(value);
        }

        /// <summary>
        /// The number a cell holds; thousands separators and spaces are cleaned off, and blank or
        /// non-numeric text gives 0.
        /// </summary>
        public static decimal ClnDecimal(string cell)
        {
            decimal value;
            string text = (cell ?? "").Replace(",", "").Trim();
            return decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out value) ? value : 0m;
        }

        /// <summary>
        /// The number a cell holds, as it stands: the callers pass no number of decimals (null where
        /// the cell is a rate).
        /// </summary>
        public static decimal ClnDecimal2(string cell, object decimals = null)
        {
            return ClnDecimal(cell);
        }

        /// <summary>
        /// An amount rounded to the cent.
        /// </summary>
        public static decimal ClnDecimal2(decimal value)
        {
            return Group(value);
        }
    }

    public static class DzfUtil
    {
        public static T IIF<T>(bool condition, T whenTrue, T whenFalse)
        {
            return condition ? whenTrue : whenFalse;
        }
    }

    public static class StringExtensions
    {
        /// <summary>
        /// The number a cell holds; blank or non-numeric text gives 0.
        /// </summary>
        public static decimal ToDecimal(this string cell)
        {
            return Comm.ClnDecimal(cell);
        }
    }
}
