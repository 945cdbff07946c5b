/*
 * Declares prompt choices, which pair a value with an optional description behind a non-generic
 * base so that choices of different types can be handled alike. Also declares SemanticColor, which
 * names color roles by pointing static fields at colors of its base class.
 */
using System.Runtime.CompilerServices;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using CyneRex.ProgressEx;
using Spectre.Console;
using Spectre.Console.Rendering;

namespace CyneRex.Cli.Shell;

public class PromptChoice<T> : PromptChoice
{
	public PromptChoice(
		T choice,
		string description = null)
	{
		Choice = choice;
		Description = description;
	}

	public T Choice { get; }
	public string Description { get; }

	/// <summary>
	/// The choice text comes from the value's ToString, so a null Choice throws here.
	/// </summary>
	public override string GetChoiceString() => Choice.ToString()!;
	public override string GetDescriptionString() => Description;
}

public abstract class PromptChoice
{
	public abstract string GetChoiceString();
	public abstract string GetDescriptionString();
}

internal class SemanticColor : AnsiColor
{
	protected internal SemanticColor(string code) : base(code) { }

	/// <summary>
	/// Some roles share one color: UserAction and Activity are both BrightCyan and look the same on
	/// screen.
	/// </summary>
	public static readonly AnsiColor UserAction = BrightCyan;
	public static readonly AnsiColor UserError = BrightMagenta;
	public static readonly AnsiColor ProcessingCompletion = BrightGreen;
	public static readonly AnsiColor ProcessingError = BrightRed;
	public static readonly AnsiColor ProcessingWarning = BrightYellow;
	public static readonly AnsiColor Success = Green;
	public static readonly AnsiColor Failure = Red;
	public static readonly AnsiColor Addition = Cyan;
	public static readonly AnsiColor Modification = Yellow;
	public static readonly AnsiColor Deletion = Magenta;
	public static readonly AnsiColor Activity = BrightCyan;
	public static readonly AnsiColor Emphasis = Bright;
}
