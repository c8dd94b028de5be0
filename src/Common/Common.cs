/*
 * Turns a compact filter expression for one field into a SQL WHERE-clause fragment starting with "
 * and ", ready to append after an existing condition. GetFilter tests for operators in a fixed
 * order, returns on the first match and recurses for "^"-separated parts. Literal values pass
 * through Quote, which doubles single quotes.
 */
using System;
using System.Linq;

namespace Common
{
    public class Common
    {
    	public static string GetFilter(string FieldName, string Filter)
    	{
            // An empty filter adds no condition, while a bare "=" or "<>" tests for an empty
            // string value.
            if (Filter == string.Empty) return string.Empty;
            if (Filter == "=") return " and " + FieldName + " = '' ";
            if (Filter == "<>") return " and " + FieldName + " != '' ";
            // "a..c" gives " and F >= 'a' and F <= 'c' ". If one side is missing, the split yields
            // one part and the text falls through, usually ending as a literal equality.
            if (Filter.Contains(".."))
            {
                string[] TmpFilters = Filter.Split(new string[] { ".." }, StringSplitOptions.RemoveEmptyEntries);
                string strFilter = string.Empty;
                if (TmpFilters.Length == 2)
                {
                    strFilter = " and " + FieldName + " >= '" + Quote(TmpFilters[0].Trim())
                        + "' and " + FieldName + " <= '" + Quote(TmpFilters[1].Trim()) + "' ";
                    return strFilter;
                }
            }
            // Each "^"-separated part is handled recursively and the results are ANDed, so
            // "a*^<>b" yields a like clause followed by a != clause.
            if (Filter.Contains("^"))
            {
                string[] TmpFilters = Filter.Split("^".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                string strFilter = string.Empty;
                foreach (string TmpFilter in TmpFilters)
                {
                    if (TmpFilter.Trim().Length > 0) strFilter += GetFilter(FieldName, TmpFilter);
                }
                return strFilter;
            }
            // Alternatives are ORed, and a part ending in "*" becomes a prefix like with all its
            // asterisks removed.
            if (Filter.Contains("|"))
            {
                string[] TmpFilters = Filter.Split("|".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                string strFilter = string.Empty;
                foreach (string TmpFilter in TmpFilters)
                {
                    if (TmpFilter.Trim().Length > 0)
                    {
                        if (TmpFilter.EndsWith("*")) strFilter += " " + FieldName + " like '" + Quote(TmpFilter.Replace("*", string.Empty).Trim()) + "%' or ";
                        else strFilter += " " + FieldName + " = '" + Quote(TmpFilter.Trim()) + "' or ";
                    }
                }
                if (strFilter.Length > 0)
                {
                    // Drops the trailing "or " before wrapping the alternatives in parentheses.
                    strFilter = strFilter.Substring(0, strFilter.Length - 3);
                    strFilter = " and (" + strFilter + ")";
                }
                return strFilter;
            }
            // Every asterisk becomes a SQL wildcard, so "ab*c" gives like 'ab%c'.
            if (Filter.Contains("*")) return " and " + FieldName + " like '" + Quote(Filter.Trim().Replace("*", "%")) + "' ";
            // Two-character operators are checked before "<" and ">" so that "<>" and ">=" are not
            // read as single-character ones.
            if (Filter.StartsWith("<>")) return " and " + FieldName + " != '" + Quote(Filter.Substring(2, Filter.Length - 2)) + "' ";
            if (Filter.StartsWith(">=")) return " and " + FieldName + " >= '" + Quote(Filter.Substring(2, Filter.Length - 2)) + "' ";
            if (Filter.StartsWith("<=")) return " and " + FieldName + " <= '" + Quote(Filter.Substring(2, Filter.Length - 2)) + "' ";
            if (Filter.StartsWith(">")) return " and " + FieldName + " > '" + Quote(Filter.Substring(1, Filter.Length - 1)) + "' ";
            if (Filter.StartsWith("<")) return " and " + FieldName + " < '" + Quote(Filter.Substring(1, Filter.Length - 1)) + "' ";
            return " and " + FieldName + " = '" + Quote(Filter) + "' ";
    	}

        private static string Quote(string Value)
        {
            // A null value passes through unchanged.
            return Value == null ? Value : Value.Replace("'", "''");
        }
    }
}
