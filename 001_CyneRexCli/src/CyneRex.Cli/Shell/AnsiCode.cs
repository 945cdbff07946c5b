namespace CyneRex.Cli.Shell;

/// <summary>
/// Represents a valid ANSI code.
/// </summary>
/// <remarks>
/// <para>See <span class="external" href="https://en.wikipedia.org/wiki/ANSI_escape_code">ANSI escape code - wikipedia.org</span></para>
/// </remarks>
internal class AnsiCode
{
    /// <summary>
    /// Resets all styles on the console.
    /// </summary>
    public static readonly AnsiCode ResetStyles = new("\x1b[0m");

    /// <summary>
    /// Clears the line.
    /// </summary>
    public static readonly AnsiCode ClearLine = new("\x1b[2K");

    /// <summary>
    /// Clears from the cursor position to the bottom of the display.
    /// </summary>
    public static readonly AnsiCode ClearDisplayFromCursor = new("\x1b[0J");

    /// <summary>
    /// Hides the console cursor.
    /// </summary>
    public static readonly AnsiCode HideCursor = new("\x1b[?25l");

    /// <summary>
    /// Shows the console cursor.
    /// </summary>
    public static readonly AnsiCode ShowCursor = new("\x1b[?25h");

    /// <summary>
    /// Holds a composite-format placeholder, so format it with a count before writing it; written
    /// as is, the terminal receives a literal "{0}".
    /// </summary>
    public static readonly AnsiCode Bold = new("\x1b[1m");

    public static readonly AnsiCode Faint = new("\x1b[2m");

    /// <summary>
    /// Swaps foreground and background colors; NegativeOff undoes only this and leaves other styles
    /// in place.
    /// </summary>
    public static readonly AnsiCode Negative = new("\x1b[7m");

    public static readonly AnsiCode NegativeOff = new("\x1b[27m");

    public static readonly AnsiCode Strikethrough = new("\x1b[9m");

    public static readonly AnsiCode StrikethroughOff = new("\x1b[29m");

    public static readonly AnsiCode CursorUpBy = new("\x1b[{0}A");

    public static readonly AnsiCode CursorDownBy = new("\x1b[{0}B");

    /// <summary>
    /// A null code converts to a null string rather than throwing.
    /// </summary>
    public static implicit operator string(AnsiCode c) => c?.ToString();

    protected internal AnsiCode(string code)
    {
        this.Code = code;
    }

    private string Code { get; }

    public override string ToString() => this.Code;
}
