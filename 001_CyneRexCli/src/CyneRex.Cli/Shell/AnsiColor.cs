/*
 * ANSI escape sequences for the eight standard foreground colors, their bright forms, and a bare
 * bright switch. The color fields are protected, so only AnsiColor and its subclasses can reach
 * them. Because AnsiColor derives from AnsiCode, each color still converts implicitly to its
 * escape string.
 */
namespace CyneRex.Cli.Shell;

internal class AnsiColor : AnsiCode
{
    /// <summary>
    /// Protected internal, so new colors can only be built inside this assembly or by subclasses.
    /// </summary>
    protected internal AnsiColor(string code) : base(code)
    {
    }

    protected static readonly AnsiColor Black = new("\x1b[30m");

    protected static readonly AnsiColor Red = new("\x1b[31m");

    protected static readonly AnsiColor Green = new("\x1b[32m");

    protected static readonly AnsiColor Yellow = new("\x1b[33m");

    protected static readonly AnsiColor Blue = new("\x1b[34m");

    protected static readonly AnsiColor Magenta = new("\x1b[35m");

    protected static readonly AnsiColor Cyan = new("\x1b[36m");

    protected static readonly AnsiColor White = new("\x1b[37m");

    /// <summary>
    /// Each bright variant is its base color's sequence with a ";1" parameter appended.
    /// </summary>
    protected static readonly AnsiColor BrightBlack = new("\x1b[30;1m");

    protected static readonly AnsiColor BrightRed = new("\x1b[31;1m");

    protected static readonly AnsiColor BrightGreen = new("\x1b[32;1m");

    protected static readonly AnsiColor BrightYellow = new("\x1b[33;1m");

    protected static readonly AnsiColor BrightBlue = new("\x1b[34;1m");

    protected static readonly AnsiColor BrightMagenta = new("\x1b[35;1m");

    protected static readonly AnsiColor BrightCyan = new("\x1b[36;1m");

    protected static readonly AnsiColor BrightWhite = new("\x1b[37;1m");

    protected static readonly AnsiColor Bright = new("\x1b[1m");
}
