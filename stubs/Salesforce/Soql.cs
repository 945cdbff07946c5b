// Stand-in for one Salesforce org: a small SOQL parser and evaluator over stored records.
// SELECT f, MAX(f) alias, COUNT() FROM Obj [WHERE ...] [ORDER BY f [ASC|DESC] [NULLS FIRST|LAST], ...] [LIMIT n] [OFFSET n];
// WHERE with AND/OR/NOT, parentheses, = != <> < <= > >= [NOT] IN (...) LIKE; strings compare case-insensitively as in SOQL.
using System.Globalization;
using System.Text;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;

namespace Salesforce;

public sealed class SoqlException(string errorCode, string message) : Exception(message)
{
    public string ErrorCode { get; } = errorCode;
}

public sealed partial class Soql
{
    private sealed record Item(string Field, string? Function, string? Alias);
    private sealed record Order(string Field, bool Descending, bool NullsFirst);
    private delegate bool Condition(JsonObject record);

    private static readonly string[] sFunctions = ["COUNT", "COUNT_DISTINCT", "MAX", "MIN", "SUM", "AVG"];
    private static readonly string[] sKeywords =
        ["SELECT", "FROM", "WHERE", "AND", "OR", "NOT", "IN", "LIKE", "ORDER", "BY", "ASC", "DESC", "NULLS", "LIMIT", "OFFSET", "GROUP"];

    private readonly List<string> mTokens;
    private int mPosition;
    private readonly List<Item> mItems = [];
    private readonly List<Order> mOrders = [];
    private Condition? mWhere;
    private int? mLimit;
    private int mOffset;

    public string ObjectName { get; private set; } = "";
    public bool IsAggregate => mItems.Any(item => item.Function != null);

    // SELECT COUNT() alone: Salesforce answers the count as totalSize, with no records.
    public bool IsCountOnly => mItems is [{ Function: "COUNT", Field: "" }];

    private Soql(string text) => mTokens = Tokenize(text);

    public static Soql Parse(string text)
    {
        var query = new Soql(text);
        query.ParseSelect();
        return query;
    }

    // The rows the query selects and its totalSize (for COUNT() alone, the count with no rows); head(record) makes each
    // row's attributes (record null for an aggregate row).
    public (List<JsonObject> Rows, int TotalSize) Run(IReadOnlyList<JsonObject> records, Func<JsonObject?, JsonObject> head)
    {
        var matching = records.Where(record => mWhere?.Invoke(record) ?? true).ToList();
        IEnumerable<JsonObject> ordered = matching;
        foreach (var (order, index) in mOrders.Select((order, index) => (order, index)))
        {
            var comparer = Comparer<JsonObject>.Create((a, b) => CompareForOrder(
                RecordStore.Get(a, order.Field), RecordStore.Get(b, order.Field), order.NullsFirst, order.Descending));
            ordered = index == 0 ? ordered.OrderBy(r => r, comparer) : ((IOrderedEnumerable<JsonObject>)ordered).ThenBy(r => r, comparer);
        }

        if (IsAggregate)
        {
            var row = head(null);
            var unnamed = 0;
            foreach (var item in mItems)
                row[item.Alias ?? $"expr{unnamed++}"] = Aggregate(item, matching);
            return IsCountOnly ? ([], matching.Count) : ([row], 1);
        }

        ordered = ordered.Skip(mOffset);
        if (mLimit != null)
            ordered = ordered.Take(mLimit.Value);

        var names = mItems.Select(item => Canonical(records, item.Field)).ToList();
        var rows = ordered.Select(record =>
        {
            var row = head(record);
            for (var i = 0; i < names.Count; i++)
                row[names[i]] = RecordStore.Get(record, mItems[i].Field)?.DeepClone();
            return row;
        }).ToList();
        return (rows, rows.Count);
    }

    // The field name as the stored records spell it.
    private static string Canonical(IReadOnlyList<JsonObject> records, string field) =>
        records.Select(record => RecordStore.Key(record, field)).FirstOrDefault(key => key != null) ?? field;

    private static JsonNode? Aggregate(Item item, List<JsonObject> rows)
    {
        var values = rows.Select(row => RecordStore.Get(row, item.Field)).Where(value => !IsNull(value)).ToList();
        switch (item.Function)
        {
            case "COUNT":
                return item.Field == "" ? rows.Count : values.Count;
            case "COUNT_DISTINCT":
                return values.Select(value => Text(value)!.ToUpperInvariant()).Distinct().Count();
            case "MAX":
            case "MIN":
                var sorted = values.Order(Comparer<JsonNode?>.Create((a, b) => CompareForOrder(a, b, true, false))).ToList();
                return sorted.Count == 0 ? null : (item.Function == "MAX" ? sorted[^1] : sorted[0])!.DeepClone();
            default:
                var numbers = values.Select(Number).OfType<decimal>().ToList();
                if (numbers.Count == 0)
                    return null;
                return item.Function == "SUM" ? numbers.Sum() : numbers.Average();
        }
    }

    // ---- parsing ----

    private void ParseSelect()
    {
        Expect("SELECT");
        do
        {
            // Parent-to-child subqueries such as (SELECT Id FROM Contacts) end in MALFORMED_QUERY
            // here, because Identifier rejects the opening parenthesis, whereas Salesforce SOQL
            // accepts them in the select list.
            var name = Identifier();
            if (Peek() == "(")
            {
                var function = name.ToUpperInvariant();
                // FIELDS(ALL), FIELDS(STANDARD) and FIELDS(CUSTOM) are reported as unknown
                // functions by this stub, while Salesforce SOQL accepts them.
                if (!sFunctions.Contains(function))
                    throw Malformed($"unknown function: {name}");
                Next();
                var field = Peek() == ")" ? "" : Identifier();
                if (field == "" && function != "COUNT")
                    throw Malformed($"{function}() needs a field");
                Expect(")");
                string? alias = Peek() is { } next && IsIdentifier(next) && !IsKeyword(next) ? Next() : null;
                mItems.Add(new Item(field, function, alias));
            }
            else
            {
                if (mItems.Any(item => item.Function == null && item.Field.Equals(name, StringComparison.OrdinalIgnoreCase)))
                    throw Malformed($"duplicate field selected: {name}");
                mItems.Add(new Item(name, null, null));
            }
        }
        while (Accept(","));

        if (IsAggregate && mItems.FirstOrDefault(item => item.Function == null) is { } plain)
            throw Malformed($"Field must be grouped or aggregated: {plain.Field}");
        if (mItems.Any(item => item.Function == "COUNT" && item.Field == "") && mItems.Count > 1)
            throw Malformed("COUNT() must be the only element in the SELECT list.");

        Expect("FROM");
        ObjectName = Identifier();
        if (Accept("WHERE"))
            mWhere = ParseOr();
        // This stub rejects GROUP BY with MALFORMED_QUERY, whereas Salesforce SOQL supports it.
        // Aggregates here always cover all matching records as one row.
        if (Accept("GROUP"))
            throw Malformed("GROUP BY is not supported by this org");
        if (Accept("ORDER"))
        {
            Expect("BY");
            do
            {
                var field = Identifier();
                var descending = Accept("DESC");
                if (!descending)
                    Accept("ASC");
                var nullsFirst = !descending;
                if (Accept("NULLS"))
                    nullsFirst = Accept("FIRST") || (Expect("LAST") && false);
                mOrders.Add(new Order(field, descending, nullsFirst));
            }
            while (Accept(","));
        }
        if (Accept("LIMIT"))
            mLimit = Integer();
        // This stub takes any non-negative OFFSET, whereas Salesforce rejects an offset above
        // 2,000 rows with NUMBER_OUTSIDE_VALID_RANGE.
        if (Accept("OFFSET"))
            mOffset = Integer();
        if (Peek() != null)
            throw Malformed($"unexpected token: '{Peek()}'");
    }

    private Condition ParseOr()
    {
        var left = ParseAnd();
        while (Accept("OR"))
        {
            Condition a = left, b = ParseAnd();
            left = record => a(record) || b(record);
        }
        return left;
    }

    private Condition ParseAnd()
    {
        var left = ParseNot();
        while (Accept("AND"))
        {
            Condition a = left, b = ParseNot();
            left = record => a(record) && b(record);
        }
        return left;
    }

    private Condition ParseNot()
    {
        if (Accept("NOT"))
        {
            var inner = ParseNot();
            return record => !inner(record);
        }
        if (Accept("("))
        {
            var inner = ParseOr();
            Expect(")");
            return inner;
        }

        var field = Identifier();
        if (Accept("NOT"))
        {
            Expect("IN");
            var excluded = ParseList();
            return record => !excluded.Any(value => Equal(RecordStore.Get(record, field), value));
        }
        if (Accept("IN"))
        {
            var included = ParseList();
            return record => included.Any(value => Equal(RecordStore.Get(record, field), value));
        }
        if (Accept("LIKE"))
        {
            var pattern = Literal() as string ?? throw Malformed("LIKE needs a string");
            var regex = new Regex("^" + LikeToRegex(pattern) + "$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            return record => Text(RecordStore.Get(record, field)) is { } text && regex.IsMatch(text);
        }

        var op = Next() ?? throw Malformed("unexpected end of query");
        var literal = Literal();
        return op switch
        {
            "=" => record => Equal(RecordStore.Get(record, field), literal),
            "!=" or "<>" => record => !Equal(RecordStore.Get(record, field), literal),
            "<" => record => Compare(RecordStore.Get(record, field), literal) is < 0,
            "<=" => record => Compare(RecordStore.Get(record, field), literal) is <= 0,
            ">" => record => Compare(RecordStore.Get(record, field), literal) is > 0,
            ">=" => record => Compare(RecordStore.Get(record, field), literal) is >= 0,
            _ => throw Malformed($"unexpected token: '{op}'"),
        };
    }

    /// <summary>
    /// Only literal lists are read here, so a semi-join such as Id IN (SELECT AccountId FROM
    /// Contact) fails on the SELECT token, whereas Salesforce SOQL supports semi-joins and
    /// anti-joins.
    /// </summary>
    private List<object?> ParseList()
    {
        Expect("(");
        var values = new List<object?>();
        do
            values.Add(Literal());
        while (Accept(","));
        Expect(")");
        return values;
    }

    // A literal: string, decimal, bool or null.
    private object? Literal()
    {
        var token = Next() ?? throw Malformed("unexpected end of query");
        if (token.StartsWith('\''))
            return token[1..];
        if (decimal.TryParse(token, NumberStyles.Float, CultureInfo.InvariantCulture, out var number))
            return number;
        if (DateLiteral().IsMatch(token))
            return Moment(token) ?? throw Malformed($"invalid date: {token}");
        // Relative date literals such as TODAY or LAST_N_DAYS:30 reach this switch as plain tokens
        // and end in MALFORMED_QUERY in this stub, although Salesforce SOQL accepts them.
        return token.ToUpperInvariant() switch
        {
            "TRUE" => true,
            "FALSE" => false,
            "NULL" => null,
            _ => throw Malformed($"unexpected token: '{token}'"),
        };
    }

    private static string LikeToRegex(string pattern)
    {
        var regex = new StringBuilder();
        for (var i = 0; i < pattern.Length; i++)
        {
            var c = pattern[i];
            regex.Append(c switch
            {
                '%' => ".*",
                '_' => ".",
                '\\' when i + 1 < pattern.Length => Regex.Escape(pattern[++i].ToString()),
                _ => Regex.Escape(c.ToString()),
            });
        }
        return regex.ToString();
    }

    private string Identifier()
    {
        var token = Next();
        if (token == null || !IsIdentifier(token) || IsKeyword(token))
            throw Malformed(token == null ? "unexpected end of query" : $"unexpected token: '{token}'");
        return token;
    }

    private int Integer()
    {
        var token = Next();
        return int.TryParse(token, NumberStyles.None, CultureInfo.InvariantCulture, out var value)
            ? value
            : throw Malformed($"unexpected token: '{token}'");
    }

    private static bool IsIdentifier(string token) => char.IsLetter(token[0]) || token[0] == '_';

    private static bool IsKeyword(string token) => sKeywords.Contains(token.ToUpperInvariant());

    private string? Peek() => mPosition < mTokens.Count ? mTokens[mPosition] : null;

    private string? Next() => mPosition < mTokens.Count ? mTokens[mPosition++] : null;

    private bool Accept(string token)
    {
        if (!string.Equals(Peek(), token, StringComparison.OrdinalIgnoreCase) || Peek()!.StartsWith('\''))
            return false;
        mPosition++;
        return true;
    }

    private bool Expect(string token) =>
        Accept(token) ? true : throw Malformed(Peek() == null ? $"expecting '{token}', found end of query" : $"expecting '{token}', found '{Peek()}'");

    private static SoqlException Malformed(string message) => new("MALFORMED_QUERY", message);

    // Tokens: identifiers (with . and __), 'strings' (kept with a leading quote, escapes undone), numbers, dates, operators.
    private static List<string> Tokenize(string text)
    {
        var tokens = new List<string>();
        for (var i = 0; i < text.Length;)
        {
            var c = text[i];
            if (char.IsWhiteSpace(c))
            {
                i++;
            }
            else if (c == '\'')
            {
                var value = new StringBuilder("'");
                for (i++; ; i++)
                {
                    if (i >= text.Length)
                        throw Malformed("unterminated string literal");
                    if (text[i] == '\\' && i + 1 < text.Length)
                    {
                        var escaped = text[++i];
                        value.Append(escaped switch { 'n' => '\n', 't' => '\t', 'r' => '\r', _ => escaped });
                        // keep LIKE's \% and \_ for LikeToRegex
                        if (escaped is '%' or '_')
                            value.Insert(value.Length - 1, '\\');
                    }
                    else if (text[i] == '\'')
                    {
                        i++;
                        break;
                    }
                    else
                    {
                        value.Append(text[i]);
                    }
                }
                tokens.Add(value.ToString());
            }
            else if (char.IsLetterOrDigit(c) || c == '_' || (c is '-' or '+' or '.' && i + 1 < text.Length && char.IsDigit(text[i + 1])))
            {
                var start = i++;
                while (i < text.Length && (char.IsLetterOrDigit(text[i]) || text[i] is '_' or '.' or ':' || (text[i] is '-' or '+' && char.IsDigit(text[start]))))
                    i++;
                tokens.Add(text[start..i]);
            }
            else if (i + 1 < text.Length && text.Substring(i, 2) is "!=" or "<>" or "<=" or ">=")
            {
                tokens.Add(text.Substring(i, 2));
                i += 2;
            }
            else if ("(),=<>".Contains(c))
            {
                tokens.Add(c.ToString());
                i++;
            }
            else
            {
                throw Malformed($"unexpected character: '{c}'");
            }
        }
        return tokens;
    }

    [GeneratedRegex(@"^\d{4}-\d{2}-\d{2}(T\d{2}:\d{2}:\d{2}(\.\d+)?(Z|[+-]\d{2}:?\d{2}))?$")]
    private static partial Regex DateLiteral();

    // ---- values ----

    private static bool IsNull(JsonNode? node) => RecordStore.IsNull(node);

    private static string? Text(JsonNode? node) => RecordStore.Text(node);

    private static decimal? Number(JsonNode? node) =>
        decimal.TryParse(Text(node), NumberStyles.Float, CultureInfo.InvariantCulture, out var value) ? value : null;

    private static bool Equal(JsonNode? node, object? literal) =>
        literal == null ? IsNull(node) : Compare(node, literal) == 0;

    // Salesforce writes offsets as +0000.
    private static DateTimeOffset? Moment(string? text) =>
        DateTimeOffset.TryParse(OffsetWithoutColon().Replace(text ?? "", "$1:$2"), CultureInfo.InvariantCulture,
            DateTimeStyles.AssumeUniversal, out var value) ? value : null;

    [GeneratedRegex(@"([+-]\d{2})(\d{2})$")]
    private static partial Regex OffsetWithoutColon();

    // null when the two can't be compared (a null value).
    private static int? Compare(JsonNode? node, object? literal)
    {
        if (IsNull(node) || literal == null)
            return null;
        return literal switch
        {
            decimal number when Number(node) is { } value => value.CompareTo(number),
            DateTimeOffset moment when Moment(Text(node)) is { } value => value.CompareTo(moment),
            bool flag => string.Equals(Text(node), flag ? "true" : "false", StringComparison.OrdinalIgnoreCase) ? 0 : 1,
            _ => string.Compare(Text(node), Convert.ToString(literal, CultureInfo.InvariantCulture), StringComparison.OrdinalIgnoreCase),
        };
    }

    private static int CompareForOrder(JsonNode? a, JsonNode? b, bool nullsFirst, bool descending)
    {
        if (IsNull(a) || IsNull(b))
            return IsNull(a) == IsNull(b) ? 0 : (IsNull(a) == nullsFirst ? -1 : 1);
        var result = Number(a) is { } x && Number(b) is { } y
            ? x.CompareTo(y)
            : string.Compare(Text(a), Text(b), StringComparison.OrdinalIgnoreCase);
        return descending ? -result : result;
    }
}
