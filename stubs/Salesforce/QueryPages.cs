// Stand-in for one Salesforce org: query results served in pages of 2000 behind a query locator ("01g...-OFFSET").
using System.Collections.Concurrent;
using System.Globalization;
using System.Text.Json.Nodes;

namespace Salesforce;

public sealed class QueryPages
{
    public const int PageSize = 2000;

    public sealed record Page(List<JsonObject> Records, int TotalSize, string? NextLocator, string EntityTypeName);

    private sealed record Cursor(List<JsonObject> Rows, int TotalSize, string EntityTypeName);

    private readonly ConcurrentDictionary<string, Cursor> mCursors = new(StringComparer.Ordinal);

    public Page First(List<JsonObject> rows, int totalSize, string entityTypeName)
    {
        var id = "01g" + Sessions.Random(15);
        var cursor = new Cursor(rows, totalSize, entityTypeName);
        mCursors[id] = cursor;
        return Take(id, cursor, 0);
    }

    // null when the locator is not one this org handed out (or its last page was served).
    public Page? Next(string locator)
    {
        var dash = locator.LastIndexOf('-');
        return dash > 0
            && int.TryParse(locator.AsSpan(dash + 1), NumberStyles.None, CultureInfo.InvariantCulture, out var offset)
            && mCursors.TryGetValue(locator[..dash], out var cursor)
            ? Take(locator[..dash], cursor, offset)
            : null;
    }

    private Page Take(string id, Cursor cursor, int offset)
    {
        var records = cursor.Rows.Skip(offset).Take(PageSize).ToList();
        var next = offset + records.Count;
        if (next >= cursor.Rows.Count)
            mCursors.TryRemove(id, out _);
        return new Page(records, cursor.TotalSize, next >= cursor.Rows.Count ? null : $"{id}-{next}", cursor.EntityTypeName);
    }
}
