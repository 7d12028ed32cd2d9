// Part of the stand-in for the remote REST service that DorviFen.Client.API talks to (stubs/ServiceStandIn, see StandInHost.cs).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace ServiceStandIn
{
    /// <summary>
    /// The where clauses the clients send: comparisons (=, &lt;&gt;, &lt;, &gt;, &lt;=, &gt;=, LIKE with * or %
    /// wildcards) of fields and literals ('text' with '' and \' escapes, numbers, dates, quoted or
    /// not, true, false, null), joined with AND and OR and grouped with parentheses.
    /// </summary>
    public sealed class WhereClause
    {
        #region Fields

        private static readonly Regex TokenPattern = new Regex(
            @"\s*(?:(?<str>'(?:[^'\\]|''|\\.)*')|(?<date>\d{4}-\d\d-\d\d(?:T\d\d:\d\d(?::\d\d)?)?|\d{1,2}[./]\d{1,2}[./]\d{4})|(?<num>-?\d+(?:\.\d+)?(?![\w.]))|(?<op><>|!=|<=|>=|=|<|>|\(|\))|(?<id>[A-Za-z_\[][\w.\]]*))",
            RegexOptions.Compiled);

        private readonly List<Token> m_tokens = new List<Token>();
        private readonly Func<Func<string, object>, bool> m_predicate;
        private int m_position;

        #endregion

        private sealed class Token
        {
            public string Kind;
            public string Text;
            public object Value;
        }

        private WhereClause(string text)
        {
            int index = 0;
            while (index < text.Length && !string.IsNullOrWhiteSpace(text.Substring(index)))
            {
                var match = TokenPattern.Match(text, index);
                if (!match.Success || match.Index != index)
                {
                    throw StandInFault.WrongArgument("Cannot read the where clause at '" + text.Substring(index).Trim() + "'.");
                }
                index += match.Length;
                m_tokens.Add(ReadToken(match));
            }
            m_predicate = text.Trim().Length == 0 ? (resolve => true) : ParseOr();
            if (m_position < m_tokens.Count)
            {
                throw StandInFault.WrongArgument("Unexpected '" + m_tokens[m_position].Text + "' in the where clause.");
            }
        }

        /// <summary>The field names the clause uses.</summary>
        public IEnumerable<string> Fields
        {
            get { return m_tokens.Where(t => t.Kind == "field").Select(t => t.Text).Distinct(); }
        }

        public static WhereClause Parse(string text)
        {
            return new WhereClause(text ?? string.Empty);
        }

        /// <summary>
        /// Evaluates the clause; resolve gives the value of a field name.
        /// </summary>
        public bool Matches(Func<string, object> resolve)
        {
            return m_predicate(resolve);
        }

        #region Parser

        private static Token ReadToken(Match match)
        {
            if (match.Groups["str"].Success)
            {
                var raw = match.Groups["str"].Value;
                var text = new StringBuilder();
                for (int i = 1; i < raw.Length - 1; i++)
                {
                    if (raw[i] == '\\' || (raw[i] == '\'' && raw[i + 1] == '\''))
                    {
                        i++;
                    }
                    text.Append(raw[i]);
                }
                return new Token { Kind = "literal", Text = raw, Value = text.ToString() };
            }
            if (match.Groups["date"].Success)
            {
                return new Token { Kind = "literal", Text = match.Groups["date"].Value, Value = Dto.ParseDate(match.Groups["date"].Value) };
            }
            if (match.Groups["num"].Success)
            {
                return new Token { Kind = "literal", Text = match.Groups["num"].Value, Value = decimal.Parse(match.Groups["num"].Value, CultureInfo.InvariantCulture) };
            }
            if (match.Groups["op"].Success)
            {
                return new Token { Kind = match.Groups["op"].Value == "!=" ? "<>" : match.Groups["op"].Value, Text = match.Groups["op"].Value };
            }
            var word = match.Groups["id"].Value;
            switch (word.ToUpperInvariant())
            {
                case "AND":
                case "OR":
                case "LIKE":
                    return new Token { Kind = word.ToUpperInvariant(), Text = word };
                case "NULL":
                    return new Token { Kind = "literal", Text = word, Value = null };
                case "TRUE":
                case "FALSE":
                    return new Token { Kind = "literal", Text = word, Value = word.ToUpperInvariant() == "TRUE" };
                default:
                    return new Token { Kind = "field", Text = word.Replace("[", string.Empty).Replace("]", string.Empty) };
            }
        }

        private Token Next(params string[] kinds)
        {
            var token = m_position < m_tokens.Count ? m_tokens[m_position] : null;
            if (token == null || (kinds.Length > 0 && !kinds.Contains(token.Kind)))
            {
                throw StandInFault.WrongArgument("The where clause expects " + string.Join(" or ", kinds) +
                                                 (token == null ? " at its end." : " at '" + token.Text + "'."));
            }
            m_position++;
            return token;
        }

        private bool At(string kind)
        {
            return m_position < m_tokens.Count && m_tokens[m_position].Kind == kind;
        }

        private Func<Func<string, object>, bool> ParseOr()
        {
            var left = ParseAnd();
            while (At("OR"))
            {
                Next();
                var first = left;
                var second = ParseAnd();
                left = resolve => first(resolve) || second(resolve);
            }
            return left;
        }

        private Func<Func<string, object>, bool> ParseAnd()
        {
            var left = ParsePrimary();
            while (At("AND"))
            {
                Next();
                var first = left;
                var second = ParsePrimary();
                left = resolve => first(resolve) && second(resolve);
            }
            return left;
        }

        private Func<Func<string, object>, bool> ParsePrimary()
        {
            if (At("("))
            {
                Next();
                var inner = ParseOr();
                Next(")");
                return inner;
            }
            var left = ParseOperand();
            var op = Next("=", "<>", "<", ">", "<=", ">=", "LIKE").Kind;
            var right = ParseOperand();
            return resolve => Compare(left(resolve), op, right(resolve));
        }

        private Func<Func<string, object>, object> ParseOperand()
        {
            var token = Next("field", "literal");
            if (token.Kind == "field")
            {
                return resolve => resolve(token.Text);
            }
            return resolve => token.Value;
        }

        #endregion

        #region Evaluation

        private static bool Compare(object left, string op, object right)
        {
            if (left == null || right == null)
            {
                return op == "=" ? left == right : op == "<>" && (left == null) != (right == null);
            }
            if (op == "LIKE")
            {
                var pattern = "^" + Regex.Escape(Text(right)).Replace(@"\*", ".*").Replace("%", ".*") + "$";
                return Regex.IsMatch(Text(left), pattern, RegexOptions.IgnoreCase | RegexOptions.Singleline);
            }
            int order = Order(left, right);
            switch (op)
            {
                case "=": return order == 0;
                case "<>": return order != 0;
                case "<": return order < 0;
                case ">": return order > 0;
                case "<=": return order <= 0;
                default: return order >= 0;
            }
        }

        private static string Text(object value)
        {
            return (string)Dto.ConvertTo(value, typeof(string));
        }

        /// <summary>
        /// Orders two values, bringing a literal to the other value's type: numbers (and enums) as
        /// numbers, dates as dates, text without regard to case.
        /// </summary>
        public static int Order(object left, object right)
        {
            if (IsNumber(left) && IsNumber(right))
            {
                return Convert.ToDecimal(left is Enum ? Convert.ToInt64(left) : left).CompareTo(Convert.ToDecimal(right is Enum ? Convert.ToInt64(right) : right));
            }
            if (left is string && !(right is string))
            {
                return -Order(right, left);
            }
            if (right is string && !(left is string))
            {
                try
                {
                    right = Dto.ConvertTo(right, left.GetType());
                }
                catch (Exception ex) when (ex is FormatException || ex is ArgumentException || ex is StandInFault || ex is OverflowException)
                {
                    return string.Compare(Text(left), (string)right, StringComparison.OrdinalIgnoreCase);
                }
            }
            if (left is string)
            {
                return string.Compare((string)left, Text(right), StringComparison.OrdinalIgnoreCase);
            }
            if (left is bool && IsNumber(right))
            {
                right = Convert.ToDecimal(right) != 0;
            }
            return left is IComparable && left.GetType() == right.GetType()
                ? ((IComparable)left).CompareTo(right)
                : string.Compare(Text(left), Text(right), StringComparison.OrdinalIgnoreCase);
        }

        private static bool IsNumber(object value)
        {
            return value is Enum || (value != null && value.GetType().IsPrimitive && !(value is bool) && !(value is char)) || value is decimal;
        }

        #endregion
    }
}
