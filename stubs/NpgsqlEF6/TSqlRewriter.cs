// Part of the stand-in EF6 provider for PostgreSQL: rewrites the T-SQL that the SQL Server
// provider writes (manifest token "2008") into PostgreSQL. It knows only the shapes that this
// module's queries, saves and migrations produce.
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace NpgsqlEF6
{
    public static class TSqlRewriter
    {
        private const RegexOptions Options = RegexOptions.IgnoreCase | RegexOptions.Singleline;

        /// <summary> Queries and saves.
        /// </summary>
        public static string Rewrite(string sql, IList<string> boolColumns, IList<string> boolParameters)
        {
            var literals = new List<string>();
            string text = Mask(sql, literals);
            text = Regex.Replace(text, @"\[([^\]]*)\]", "\"$1\"");
            text = Regex.Replace(text, @"cast\(\s*1\s+as\s+bit\s*\)", "true", Options);
            text = Regex.Replace(text, @"cast\(\s*0\s+as\s+bit\s*\)", "false", Options);
            var operands = boolColumns.Select(c => "(?:\"\\w+\"\\.)?\"" + Regex.Escape(c) + "\"")
                .Concat(boolParameters.Select(p => Regex.Escape(p) + "\\b")).ToList();
            if (operands.Count > 0)
            {
                string operand = "(" + string.Join("|", operands) + ")";
                text = Regex.Replace(text, @"(?<![\w@])([01])(\s*(?:=|<>)\s*)" + operand, m => Bool(m.Groups[1].Value) + m.Groups[2].Value + m.Groups[3].Value);
                text = Regex.Replace(text, operand + @"(\s*(?:=|<>)\s*)([01])(?![\w.])", m => m.Groups[1].Value + m.Groups[2].Value + Bool(m.Groups[3].Value));
            }
            text = MoveTopToLimit(text);
            text = Regex.Replace(text, @"^\s*INSERT\s+(?!INTO\b)(.*?)\s+SELECT\s+(.*?)\s+FROM\s+\S+\s+WHERE\s+@@ROWCOUNT\s*>\s*0\s+AND\s+.*?scope_identity\(\)\s*$", "INSERT INTO $1 RETURNING $2", Options);
            text = Regex.Replace(text, @"^(\s*)INSERT\s+(?!INTO\b)", "$1INSERT INTO ", Options);
            text = Regex.Replace(text, @"^(\s*)DELETE\s+(?!FROM\b)", "$1DELETE FROM ", Options);
            text = Regex.Replace(text, @"(?<![\w])0x([0-9A-F]*)", "decode('$1', 'hex')", RegexOptions.IgnoreCase);
            return Unmask(text, literals);
        }

        /// <summary> Migration DDL, then the same rewriting as queries.
        /// </summary>
        public static string RewriteDdl(string sql)
        {
            var literals = new List<string>();
            string text = Mask(sql, literals);
            // Type names are matched only right after a column name.
            text = Regex.Replace(text, @"(\[[^\]]+\]\s+)\[int\]\s+NOT NULL\s+IDENTITY", "$1serial NOT NULL", RegexOptions.IgnoreCase);
            text = Regex.Replace(text, @"(\[[^\]]+\]\s+)\[(\w+)\](?:\((max|\d+)(?:,\s*(\d+))?\))?", m => m.Groups[1].Value + DdlType(m), RegexOptions.IgnoreCase);
            text = Regex.Replace(text, @"(boolean(?:\s+NOT NULL)?\s+DEFAULT\s+)([01])\b", m => m.Groups[1].Value + Bool(m.Groups[2].Value), RegexOptions.IgnoreCase);
            // PostgreSQL wants index names unique per schema: the table's name is put in front.
            text = Regex.Replace(text, @"CREATE\s+(UNIQUE\s+)?(?:(?:NON)?CLUSTERED\s+)?INDEX\s+\[([^\]]+)\]\s+ON\s+\[([^\]]+)\]\.\[([^\]]+)\]", "CREATE $1INDEX [$4_$2] ON [$3].[$4]", RegexOptions.IgnoreCase);
            return Rewrite(Unmask(text, literals), new string[0], new string[0]);
        }

        private static string DdlType(Match m)
        {
            string size = m.Groups[3].Value;
            switch (m.Groups[2].Value.ToLowerInvariant())
            {
                case "nvarchar":
                case "varchar":
                    return size == "" || size.ToLowerInvariant() == "max" ? "text" : "varchar(" + size + ")";
                case "decimal":
                    return "numeric(" + size + (m.Groups[4].Success ? "," + m.Groups[4].Value : "") + ")";
                case "bit":
                    return "boolean";
                case "datetime":
                case "datetime2":
                    return "timestamp";
                case "varbinary":
                    return "bytea";
                case "int":
                    return "integer";
                default:
                    return m.Value.Substring(m.Groups[1].Length);
            }
        }

        private static string Bool(string digit)
        {
            return digit == "1" ? "true" : "false";
        }

        /// <summary> SELECT TOP (n) … becomes SELECT … LIMIT n at the end of that SELECT's
        /// parenthesis level.
        /// </summary>
        private static string MoveTopToLimit(string text)
        {
            var top = new Regex(@"\bSELECT\s+TOP\s*\(\s*([^)]+?)\s*\)\s*", RegexOptions.IgnoreCase);
            Match m;
            while ((m = top.Match(text)).Success)
            {
                string limit = m.Groups[1].Value;
                text = text.Substring(0, m.Index) + "SELECT " + text.Substring(m.Index + m.Length);
                int depth = 0;
                int end = text.Length;
                for (int i = m.Index; i < text.Length; i++)
                {
                    if (text[i] == '(') depth++;
                    else if (text[i] == ')' && --depth < 0)
                    {
                        end = i;
                        break;
                    }
                }
                text = text.Substring(0, end).TrimEnd() + " LIMIT " + limit + (end < text.Length ? " " : "") + text.Substring(end);
            }
            return text;
        }

        /// <summary> String literals (N'..' or '..') are set aside while rewriting; N is dropped.
        /// </summary>
        private static string Mask(string sql, List<string> literals)
        {
            return Regex.Replace(sql, @"(?:(?<!\w)N)?'((?:[^']|'')*)'", m =>
            {
                literals.Add("'" + m.Groups[1].Value + "'");
                return "\u0001" + (literals.Count - 1) + "\u0001";
            });
        }

        private static string Unmask(string text, List<string> literals)
        {
            return Regex.Replace(text, "\u0001(\\d+)\u0001", m => literals[int.Parse(m.Groups[1].Value)]);
        }
    }
}
