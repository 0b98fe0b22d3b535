// Stand-in for the vendor's filter criteria, written from the app's callers: parses
// "Contains([Field], ?) or Contains([Other], 'text')" with and/or and parentheses.
using System.Globalization;

namespace DevExpress.Data.Filtering;

public abstract class CriteriaOperator
{
    /// <summary>Parses the criteria text; each "?" takes the next parameter as a value.</summary>
    public static CriteriaOperator Parse(string criteria, params object[] parameters)
    {
        if (string.IsNullOrWhiteSpace(criteria))
            return null;
        var parser = new Parser(criteria, parameters ?? Array.Empty<object>());
        var result = parser.ParseOr();
        parser.ExpectEnd();
        return result;
    }

    /// <summary>True when the item meets the criteria.</summary>
    internal abstract bool Fit(object item);

    sealed class GroupOperator(bool isAnd, List<CriteriaOperator> operands) : CriteriaOperator
    {
        internal override bool Fit(object item) => isAnd ? operands.All(o => o.Fit(item)) : operands.Any(o => o.Fit(item));
    }

    // Contains: case-insensitive, over the values' text; a missing value never matches.
    sealed class ContainsOperator(Func<object, object> left, Func<object, object> right) : CriteriaOperator
    {
        internal override bool Fit(object item)
        {
            var text = Convert.ToString(left(item), CultureInfo.CurrentCulture);
            var part = Convert.ToString(right(item), CultureInfo.CurrentCulture);
            return text != null && part != null && text.Contains(part, StringComparison.CurrentCultureIgnoreCase);
        }
    }

    sealed class Parser(string text, object[] parameters)
    {
        int position;
        int parameterIndex;

        public CriteriaOperator ParseOr()
        {
            var operands = new List<CriteriaOperator> { ParseAnd() };
            while (TryKeyword("or"))
                operands.Add(ParseAnd());
            return operands.Count == 1 ? operands[0] : new GroupOperator(false, operands);
        }

        CriteriaOperator ParseAnd()
        {
            var operands = new List<CriteriaOperator> { ParsePrimary() };
            while (TryKeyword("and"))
                operands.Add(ParsePrimary());
            return operands.Count == 1 ? operands[0] : new GroupOperator(true, operands);
        }

        CriteriaOperator ParsePrimary()
        {
            if (TrySymbol('('))
            {
                var inner = ParseOr();
                Expect(')');
                return inner;
            }
            var name = ReadWord();
            // Only Contains, and, or and parentheses are parsed in this stub; any other function
            // name throws here, while the vendor's criteria language also has comparison
            // operators, Not and functions such as StartsWith and EndsWith.
            if (!name.Equals("Contains", StringComparison.OrdinalIgnoreCase))
                throw Error($"function '{name}' is not supported");
            Expect('(');
            var left = ParseOperand();
            Expect(',');
            var right = ParseOperand();
            Expect(')');
            return new ContainsOperator(left, right);
        }

        Func<object, object> ParseOperand()
        {
            SkipSpaces();
            if (TrySymbol('['))
            {
                var end = text.IndexOf(']', position);
                if (end < 0)
                    throw Error("missing ']'");
                var field = text[position..end];
                position = end + 1;
                return item => DevExpress.Maui.DataGrid.DataGridView.ReadProperty(item, field);
            }
            if (TrySymbol('?'))
            {
                if (parameterIndex >= parameters.Length)
                    throw Error("more '?' than parameters");
                var value = parameters[parameterIndex++];
                return _ => value;
            }
            if (TrySymbol('\''))
            {
                var literal = new System.Text.StringBuilder();
                while (true)
                {
                    if (position >= text.Length)
                        throw Error("unterminated string");
                    var c = text[position++];
                    if (c == '\'')
                    {
                        if (position < text.Length && text[position] == '\'')
                            position++;
                        else
                            break;
                    }
                    literal.Append(c);
                }
                var value = literal.ToString();
                return _ => value;
            }
            throw Error("operand expected");
        }

        public void ExpectEnd()
        {
            SkipSpaces();
            if (position < text.Length)
                throw Error("unexpected text");
        }

        bool TryKeyword(string keyword)
        {
            SkipSpaces();
            var start = position;
            if (ReadWordOrEmpty().Equals(keyword, StringComparison.OrdinalIgnoreCase))
                return true;
            position = start;
            return false;
        }

        string ReadWord()
        {
            SkipSpaces();
            var word = ReadWordOrEmpty();
            return word.Length > 0 ? word : throw Error("name expected");
        }

        string ReadWordOrEmpty()
        {
            var start = position;
            while (position < text.Length && char.IsLetterOrDigit(text[position]))
                position++;
            return text[start..position];
        }

        bool TrySymbol(char symbol)
        {
            SkipSpaces();
            if (position < text.Length && text[position] == symbol)
            {
                position++;
                return true;
            }
            return false;
        }

        void Expect(char symbol)
        {
            if (!TrySymbol(symbol))
                throw Error($"'{symbol}' expected");
        }

        void SkipSpaces()
        {
            while (position < text.Length && char.IsWhiteSpace(text[position]))
                position++;
        }

        /// <summary>
        /// Unreadable criteria throw a FormatException in this stub, whereas the vendor's parser
        /// throws its own CriteriaParserException.
        /// </summary>
        FormatException Error(string message) => new($"Criteria \"{text}\", position {position}: {message}");
    }
}
