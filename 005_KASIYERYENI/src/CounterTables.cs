/*
 * Four static string-keyed integer tables. None is created here, so each is null until assigned.
 */
using System.Collections.Generic;
    internal class CounterTables
    {
        internal static Dictionary<string, int> Counts;
        internal static Dictionary<string, int> Prices;
        internal static Dictionary<string, int> Quantities;
        internal static Dictionary<string, int> Totals;
    }
