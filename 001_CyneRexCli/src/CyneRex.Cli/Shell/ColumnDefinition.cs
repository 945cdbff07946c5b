namespace CyneRex.Cli.Shell;

internal enum ColumnAlignment
{
    Start,
    End
}

/// <summary>
/// Describes one table column. Its title also counts toward the column width that
/// ColumnModel.CalcWidth computes.
/// </summary>
internal class ColumnDefinition
{
    public ColumnDefinition(string title)
    {
        this.Title = title;
    }

    public string Title { get; }

    /// <summary>
    /// Defaults to Start, the first enum member, when it is not set.
    /// </summary>
    public ColumnAlignment Alignment { get; init; }

    /// <summary>
    /// Allow this column to be truncated (if supported).
    /// </summary>
    public bool AllowTruncate { get; init; }

    /// <summary>
    /// Gets the color to apply to values within this column.
    /// </summary>
    public AnsiColor Color { get; init; }

    /// <summary>
    /// Gets styles to apply to values within this column.
    /// </summary>
    public IEnumerable<AnsiCode> Styles { get; init; } = Array.Empty<AnsiCode>();

    /// <summary>
    /// Gets a priority for the column; lower values are higher priority.
    /// </summary>
    /// <remarks>
    /// Used if '<see cref="AllowTruncate"/>' is set to '<c>true</c>'.
    /// </remarks>
    public int Priority { get; init; }
}
