/*
 * Pairs one column definition with the table's shared two-dimensional cell array, so the column's
 * display width can be measured.
 */
using System.Linq;

namespace CyneRex.Cli.Shell;

internal class ColumnModel
{
    public ColumnModel(int index, ColumnDefinition definition, string[,] values)
    {
        this.Index = index;
        this.Definition = definition;
        this.Values = values;
    }

    public int Index { get; }

    public ColumnDefinition Definition { get; }

    public string[,] Values { get; }

    /// <summary>
    /// Returns the longest length among the title and this column's cells, where rows are the
    /// array's first dimension and null counts as 0; for example, title "Name", cells "Al", null
    /// and "Bobby" give 5.
    /// </summary>
    public int CalcWidth()
    {
        var rowCount = this.Values.GetLength(0);

        return Enumerable.Range(0, rowCount)
            .Select(rowIndex => this.Values[rowIndex, this.Index])
            .Prepend(this.Definition.Title)
            .Max(text => text?.Length ?? 0);
    }
}
