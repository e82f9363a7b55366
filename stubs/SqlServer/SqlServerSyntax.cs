// Stand-in for SQL Server: rewrites the SQL Server built-ins that MariaDB lacks, and that the
// program's SQL sends, into their MariaDB forms. Everything else passes through unchanged.
using System;
using System.Collections.Generic;
using System.Text;

namespace SqlServerStandIn
{
    public static class SqlServerSyntax
    {
        private static readonly HashSet<string> Builtins = new HashSet<string> { "DATEDIFF", "DATEADD", "DATEPART", "ISNULL", "NEWID" };

        /// <summary>
        /// DATEDIFF(d, a, b) becomes DATEDIFF(b, a); DATEADD(day, n, x) becomes
        /// DATE_ADD(x, INTERVAL (n) day); DATEPART(WEEKDAY, x) becomes DAYOFWEEK(x) (Sunday 1, as
        /// SQL Server's default); ISNULL(a, b) becomes IFNULL(a, b); NEWID() becomes UUID(). A line
        /// comment "--", which SQL Server reads with or without a space after it, gets the space
        /// that MariaDB needs. Text inside quotes, brackets and comments is left as it is.
        /// </summary>
        public static string Rewrite(string sql)
        {
            if (sql == null)
            {
                return null;
            }
            StringBuilder result = new StringBuilder(sql.Length);
            int i = 0;
            while (i < sql.Length)
            {
                char c = sql[i];
                int end;
                if (c == '\'' || c == '"' || c == '[')
                {
                    end = SkipQuoted(sql, i);
                    result.Append(sql, i, end - i);
                    i = end;
                }
                else if (c == '-' && i + 1 < sql.Length && sql[i + 1] == '-')
                {
                    end = sql.IndexOf('\n', i);
                    end = end < 0 ? sql.Length : end;
                    result.Append("-- ").Append(sql, i + 2, end - i - 2);
                    i = end;
                }
                else if (c == '/' && i + 1 < sql.Length && sql[i + 1] == '*')
                {
                    end = sql.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    end = end < 0 ? sql.Length : end + 2;
                    result.Append(sql, i, end - i);
                    i = end;
                }
                else if (IsWordChar(c))
                {
                    end = i;
                    while (end < sql.Length && IsWordChar(sql[end]))
                    {
                        end++;
                    }
                    string word = sql.Substring(i, end - i);
                    int open = end;
                    while (open < sql.Length && char.IsWhiteSpace(sql[open]))
                    {
                        open++;
                    }
                    string replaced = null;
                    if (open < sql.Length && sql[open] == '(' && (i == 0 || sql[i - 1] != '.')
                        && Builtins.Contains(word.ToUpperInvariant()))
                    {
                        replaced = Translate(word.ToUpperInvariant(), Arguments(sql, open, out end));
                    }
                    if (replaced == null)
                    {
                        result.Append(word);
                        end = i + word.Length;
                    }
                    else
                    {
                        result.Append(replaced);
                    }
                    i = end;
                }
                else
                {
                    result.Append(c);
                    i++;
                }
            }
            return result.ToString();
        }

        private static string Translate(string function, List<string> args)
        {
            switch (function)
            {
                case "DATEDIFF":
                    // The datepart in args[0] is dropped. MariaDB's DATEDIFF gives b minus a in
                    // days, while SQL Server counts crossings of the unit named, so
                    // DATEDIFF(month, a, b) becomes a day count here.
                    return args.Count == 3 ? string.Format("DATEDIFF({0}, {1})", args[2], args[1]) : null;
                case "DATEADD":
                    // The unit goes into INTERVAL as written. SQL Server also accepts
                    // abbreviations such as dd or mm, which MariaDB's INTERVAL does not.
                    return args.Count == 3 ? string.Format("DATE_ADD({0}, INTERVAL ({1}) {2})", args[2], args[1], args[0]) : null;
                case "DATEPART":
                    // Only WEEKDAY is rewritten. DATEPART with any other part passes through
                    // unchanged, unlike SQL Server, which takes every datepart.
                    return args.Count == 2 && args[0].Equals("WEEKDAY", StringComparison.OrdinalIgnoreCase)
                        ? string.Format("DAYOFWEEK({0})", args[1]) : null;
                case "ISNULL":
                    return args.Count == 2 ? string.Format("IFNULL({0}, {1})", args[0], args[1]) : null;
                case "NEWID":
                    return args.Count == 0 ? "UUID()" : null;
                default:
                    return null;
            }
        }

        /// <summary>The arguments, each rewritten, of the call whose "(" stands at open; end is past its ")".</summary>
        private static List<string> Arguments(string sql, int open, out int end)
        {
            List<string> args = new List<string>();
            int depth = 0;
            int start = open + 1;
            int i = start;
            while (i < sql.Length)
            {
                char c = sql[i];
                if (c == '\'' || c == '"' || c == '[')
                {
                    i = SkipQuoted(sql, i);
                    continue;
                }
                if (c == '(')
                {
                    depth++;
                }
                else if (c == ')' && depth > 0)
                {
                    depth--;
                }
                else if ((c == ',' && depth == 0) || c == ')')
                {
                    string arg = sql.Substring(start, i - start).Trim();
                    if (arg.Length > 0 || c == ',' || args.Count > 0)
                    {
                        args.Add(Rewrite(arg));
                    }
                    start = i + 1;
                    if (c == ')')
                    {
                        end = i + 1;
                        return args;
                    }
                }
                i++;
            }
            end = sql.Length;
            return args;
        }

        private static int SkipQuoted(string sql, int start)
        {
            char close = sql[start] == '[' ? ']' : sql[start];
            int i = start + 1;
            while (i < sql.Length)
            {
                if (sql[i] == close)
                {
                    if (i + 1 < sql.Length && sql[i + 1] == close)
                    {
                        i += 2;
                        continue;
                    }
                    return i + 1;
                }
                i++;
            }
            return sql.Length;
        }

        private static bool IsWordChar(char c)
        {
            return char.IsLetterOrDigit(c) || c == '_' || c == '@';
        }
    }
}
