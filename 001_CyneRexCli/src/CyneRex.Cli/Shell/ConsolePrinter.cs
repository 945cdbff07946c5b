using CyneRex.Cli.Arguments;
using CyneRex.ProgressEx;
using Serilog.Core;
using Serilog.Events;
using Spectre.Console;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.Json;

namespace CyneRex.Cli.Shell
{
    internal class ConsolePrinter : ILogEventSink, IArgumentPrompter
    {
        private const int mTabSize = 2;
        public const int SpinnerRateMs = 100;

        private readonly bool mWindowsConsoleIsDetected;
        private readonly ConcurrentDictionary<TextWriter, object> mWriterLocks;
        private bool mCursorIsHidden;
        private int mNumberVisibleActiveProgressScopes;

        public ConsolePrinter()
        {
            WindowsConsole.EnableAnsiMode();
            mWindowsConsoleIsDetected = WindowsConsole.IsDetected();
            // UTF-8 output is needed for the spinner and status glyphs.
            Console.OutputEncoding = Encoding.UTF8;

            var outputLock = new object();
            // A shared lock is used when stdout and stderr are both terminals or both redirected.
            // They may then reach the same place, and their writes must not interleave. Only when
            // exactly one is redirected do they get separate locks.
            var errorLock = Console.IsOutputRedirected ^ Console.IsErrorRedirected ? new object() : outputLock;
            mWriterLocks = new ConcurrentDictionary<TextWriter, object>()
            {
                [Console.Out] = outputLock,
                [Console.Error] = errorLock
            };
        }

        public ILogEventSink InnerSink { get; set; }

        public void Emit(LogEvent logEvent)
        {
            // Progress lines are cleared before the inner sink writes, so log text does not mix
            // with the drawn block.
            lock (GetLockForWriter(Console.Error))
            {
                if (logEvent.Level < LogEventLevel.Error)
                {
                    ClearRunningProgress();
                    InnerSink?.Emit(logEvent);
                }
            }
        }

        public bool CanPrompt()
        {
            // ReadKey needs a real stdin, and prompts are drawn on stderr. stdout may be
            // redirected.
            return !Console.IsInputRedirected && !Console.IsErrorRedirected;
        }

        public T PromptForValue<T>(string prompt, bool isSecret, bool isRequired, T defaultValue = default)
        {
            AssertCanPrompt(prompt);

            lock (GetLockForWriter(Console.Error))
            {
                ClearRunningProgress();
                PrintLineToError(prompt, 0, SemanticColor.UserAction);
                PrintToError("> ", SemanticColor.UserAction);

                bool cursorWasHidden = mCursorIsHidden;
                ShowCursor();
                // Ctrl+C arrives as a key here and is turned into OperationCanceledException, so
                // the finally block can restore the terminal.
                Console.TreatControlCAsInput = true;

                try
                {
                    // Typed characters are pushed onto a stack, so the value is reversed on Enter
                    // to restore typing order.
                    var input = new Stack<char>();

                    // A default equal to default(T), e.g. 0 for int, is not prefilled.
                    if (defaultValue != null && !defaultValue.Equals(default(T)))
                    {
                        string defaultString = defaultValue.ToString();
                        foreach (char c in defaultString)
                        {
                            input.Push(c);
                        }

                        if (isSecret)
                        {
                            PrintToError(new string('*', defaultString.Length), SemanticColor.UserAction);
                        }
                        else
                        {
                            PrintToError(defaultString, SemanticColor.UserAction);
                        }
                    }

                    while (true)
                    {
                        var keyInfo = Console.ReadKey(true);

                        if (keyInfo.Key == ConsoleKey.Enter)
                        {
                            if (isRequired && input.Count <= 0)
                            {
                                continue;
                            }

                            string value = new string(input.Reverse().ToArray());

                            if (typeof(T) == typeof(string))
                            {
                                return (T)Convert.ChangeType(value, typeof(T), CultureInfo.InvariantCulture);
                            }

                            // Input that does not parse as T is ignored and reading continues,
                            // with no message shown.
                            if (!TryParse<T>(value, out T result))
                            {
                                continue;
                            }

                            return result;
                        }

                        // Escape cancels only optional prompts and returns default(T).
                        if (keyInfo.Key == ConsoleKey.Escape && !isRequired)
                        {
                            return default;
                        }

                        if (keyInfo.Modifiers.HasFlag(ConsoleModifiers.Control) && keyInfo.Key == ConsoleKey.C)
                        {
                            throw new OperationCanceledException();
                        }

                        if (keyInfo.Key == ConsoleKey.Backspace && input.Count > 0)
                        {
                            input.Pop();
                            // Backs up, blanks the echoed character and backs up again.
                            PrintToError("\b \b");
                        }
                        else if (!char.IsControl(keyInfo.KeyChar))
                        {
                            input.Push(keyInfo.KeyChar);
                            char echoChar = isSecret ? '*' : keyInfo.KeyChar;
                            PrintToError(echoChar.ToString(CultureInfo.CurrentCulture), SemanticColor.UserAction);
                        }
                    }
                }
                finally
                {
                    PrintToError("\r\n");
                    Console.TreatControlCAsInput = false;
                    if (cursorWasHidden)
                    {
                        HideCursor();
                    }
                }
            }
        }

        public bool PromptForYesNo(string prompt, bool defaultChoiceIsYes = false)
        {
            var choices = new[] { "Yes", "No" };
            int defaultChoiceIndex = defaultChoiceIsYes ? 0 : 1;
            // "Yes" and "No" start with different letters, so typing y or n answers immediately.
            return PromptForChoice<string>(prompt, defaultChoiceIndex, choices) == "Yes";
        }

        public T PromptForChoice<T>(string prompt, int defaultChoiceIndex, params T[] choices)
        {
            var promptChoices = choices.Select(x => new PromptChoice<T>(x, null)).ToArray();
            return PromptForChoice<T>(prompt, defaultChoiceIndex, promptChoices);
        }

        public T PromptForChoice<T>(string prompt, int defaultChoiceIndex, params PromptChoice<T>[] choices)
        {
            if (defaultChoiceIndex < 0 || defaultChoiceIndex > choices.Length - 1)
            {
                throw new ArgumentOutOfRangeException(nameof(defaultChoiceIndex));
            }

            AssertCanPrompt(prompt);

            // Choices that differ only in whitespace count as duplicates.
            if (choices.Select(x => StringUtility.CollapseWhitespace(x.GetChoiceString())).Distinct().ToHashSet().Count != choices.Length)
            {
                throw new ArgumentException("The string representations of the provided choice values are not unique.", nameof(choices));
            }

            lock (GetLockForWriter(Console.Error))
            {
                ClearRunningProgress();

                bool cursorWasVisible = !mCursorIsHidden;
                HideCursor();
                Console.TreatControlCAsInput = true;

                try
                {
                    int? selectedIndex = defaultChoiceIndex;

                    while (true)
                    {
                        var selectedChoice = choices[selectedIndex.Value];
                        PrintChoicePrompt(prompt, choices, selectedChoice);

                        var key = Console.ReadKey(true);

                        if (key.Key == ConsoleKey.Enter)
                        {
                            break;
                        }

                        if (key.Key == ConsoleKey.UpArrow && selectedIndex > 0)
                        {
                            selectedIndex--;
                            continue;
                        }

                        if (key.Key == ConsoleKey.DownArrow && selectedIndex < choices.Length - 1)
                        {
                            selectedIndex++;
                            continue;
                        }

                        if (key.Modifiers.HasFlag(ConsoleModifiers.Control) && key.Key == ConsoleKey.C)
                        {
                            throw new OperationCanceledException();
                        }

                        if (!char.IsControl(key.KeyChar))
                        {
                            // A typed letter selects and accepts at once, but only when exactly
                            // one choice starts with that letter (case-insensitive). Ambiguous
                            // letters are ignored.
                            var matchingChoices = choices.Where(x => char.ToUpper(x.ToString()[0], CultureInfo.CurrentCulture) == char.ToUpper(key.KeyChar, CultureInfo.CurrentCulture)).ToArray();
                            if (matchingChoices.Length == 1)
                            {
                                selectedIndex = Array.IndexOf(choices, matchingChoices[0]);
                                break;
                            }
                        }
                    }

                    if (selectedIndex.HasValue)
                    {
                        var chosen = choices[selectedIndex.Value];
                        string confirmation = $"{prompt} {chosen.Choice}";
                        PrintLineToError(confirmation, 0, SemanticColor.UserAction);
                        return chosen.Choice;
                    }

                    return default;
                }
                finally
                {
                    // The cursor sits at the top of the menu, below the confirmation line when one
                    // was printed. Clearing from here erases the menu but keeps the confirmation.
                    PrintToError((string)AnsiCode.ClearDisplayFromCursor);
                    Console.TreatControlCAsInput = false;
                    if (cursorWasVisible)
                    {
                        ShowCursor();
                    }
                }
            }
        }

        public IEnumerable<T> PromptForMultipleChoice<T>(string prompt, bool isRequired, params PromptChoice<T>[] choices)
        {
            // Array covariance lets the typed choices go through the PromptChoice overload. The
            // results are then cast back to read Choice.
            PromptChoice[] baseChoices = choices;
            return PromptForMultipleChoice<PromptChoice>(prompt, isRequired, baseChoices)
                .Cast<PromptChoice<T>>()
                .Select(x => x.Choice)
                .ToArray();
        }

        public IEnumerable<T> PromptForMultipleChoice<T>(string prompt, bool isRequired, params T[] choices) where T : PromptChoice
        {
            if (!choices.Any())
            {
                throw new ArgumentException("At least one choice must be provided.", nameof(choices));
            }

            AssertCanPrompt(prompt);

            lock (GetLockForWriter(Console.Error))
            {
                ClearRunningProgress();

                bool cursorWasVisible = !mCursorIsHidden;
                HideCursor();
                Console.TreatControlCAsInput = true;

                try
                {
                    // A separate console forces ANSI on stderr, so the selection UI is drawn where
                    // other prompts are and stdout stays clean.
                    var console = AnsiConsole.Create(new AnsiConsoleSettings()
                    {
                        Ansi = AnsiSupport.Yes,
                        Out = new AnsiConsoleOutput(Console.Error)
                    });

                    return console.Prompt(
                        new MultiSelectionPrompt<T>()
                            .Title("[aqua]" + prompt + "[/]")
                            .InstructionsText("[aqua]Use SPACE to select/deselect, ENTER to accept[/]")
                            .HighlightStyle(new Style(Color.Aqua))
                            .PageSize(32)
                            .AddChoices(choices)
                            .UseConverter(x =>
                            {
                                string choiceText = x.GetChoiceString();
                                string descriptionText = x.GetDescriptionString();
                                if (string.IsNullOrEmpty(descriptionText))
                                {
                                    return choiceText;
                                }
                                return choiceText + " [dim] : " + descriptionText + "[/]";
                            })
                            .Required(isRequired))
                        .ToArray();
                }
                finally
                {
                    PrintToError((string)AnsiCode.ClearDisplayFromCursor);
                    Console.TreatControlCAsInput = false;
                    if (cursorWasVisible)
                    {
                        ShowCursor();
                    }
                }
            }
        }

        private void AssertCanPrompt(string prompt)
        {
            if (!CanPrompt())
            {
                throw new InvalidOperationException("Cannot prompt for input because stdin and/or stderr are redirected.\nPrompt: " + prompt);
            }
        }

        private bool TryParse<T>(string value, out T result)
        {
            var type = typeof(T);
            // Looks for a public static TryParse(string, out T) on T. Types without one never
            // parse, so such a prompt can only end via Escape or Ctrl+C.
            var tryParseMethod = type.GetMethod("TryParse", new[] { typeof(string), type.MakeByRefType() });
            result = default;

            if (tryParseMethod == null)
            {
                return false;
            }

            var parameters = new object[] { value, null };
            bool success = (bool)tryParseMethod.Invoke(null, parameters);
            result = (T)parameters[1];
            return success;
        }

        private void PrintChoicePrompt(string prompt, IEnumerable<PromptChoice> choices, PromptChoice selectedChoice)
        {
            var writer = Console.Error;
            int promptLineCount = 0;

            try
            {
                promptLineCount = PrintLineToError(prompt, 0, SemanticColor.UserAction);
                int maxChoiceLength = choices.Max(x => x.GetChoiceString().Length);

                foreach (var choice in choices)
                {
                    try
                    {
                        writer.Write((string)(AnsiCode)SemanticColor.UserAction);

                        if (choice == selectedChoice)
                        {
                            writer.Write((string)AnsiCode.Bold);
                            writer.Write("> ");
                        }
                        else
                        {
                            writer.Write((string)AnsiCode.Faint);
                            writer.Write("  ");
                        }

                        // Two columns are reserved for the "> " or "  " marker.
                        int maxLength = Console.WindowWidth - 2;
                        string choiceText = choice.GetChoiceString();
                        string descriptionText = choice.GetDescriptionString();

                        if (!string.IsNullOrEmpty(descriptionText))
                        {
                            // Choices are padded to the longest one only when a description
                            // follows, so descriptions line up in one column.
                            choiceText = choiceText.PadRight(maxChoiceLength, ' ');
                        }

                        TruncateChoice(ref choiceText, ref descriptionText, maxLength);

                        writer.Write(choiceText);
                        if (!string.IsNullOrEmpty(descriptionText))
                        {
                            writer.Write("  " + descriptionText);
                        }
                        writer.Write("\r\n");
                    }
                    finally
                    {
                        writer.Write((string)AnsiCode.ResetStyles);
                    }
                }
            }
            finally
            {
                // Moves the cursor back to the first prompt line, so the next keystroke redraws
                // the menu over itself. The count is the prompt's wrapped lines plus one line per
                // choice. That holds only because TruncateChoice keeps each choice within one
                // line.
                Console.Error.Write((string)AnsiCode.CursorUpBy, choices.Count() + promptLineCount);
            }
        }

        private void TruncateChoice(ref string choiceText, ref string descriptionText, int maxLength, string format = "{0}  {1}")
        {
            int getTotalLength(string choice, string description)
            {
                if (!string.IsNullOrEmpty(description))
                {
                    return string.Format(CultureInfo.CurrentCulture, format, choice, description).Length;
                }
                return choice.Length;
            }

            // Lengths include the two-space separator from format. For example, choice "build"
            // with description "compile all projects" is 27 long, so with maxLength 20 the
            // description loses 7 characters first.
            int totalLength = getTotalLength(choiceText, descriptionText);

            // The order is to shorten the description, then drop it, then shorten the choice with
            // an ellipsis, then hard-cut it. The description is given up before the choice.
            if (totalLength > maxLength && !string.IsNullOrEmpty(descriptionText))
            {
                StringUtility.TryTruncateText(ref descriptionText, totalLength - maxLength, "...");
                totalLength = getTotalLength(choiceText, descriptionText);
            }

            if (totalLength > maxLength && !string.IsNullOrEmpty(descriptionText))
            {
                descriptionText = null;
                totalLength = getTotalLength(choiceText, descriptionText);
            }

            if (totalLength > maxLength)
            {
                StringUtility.TryTruncateText(ref choiceText, totalLength - maxLength, "...");
                totalLength = getTotalLength(choiceText, descriptionText);
            }

            if (totalLength > maxLength)
            {
                choiceText = choiceText.Substring(0, maxLength);
            }
        }

        public void HideCursor()
        {
            // Cursor codes go to whichever stream is a terminal, preferring stdout. When both are
            // redirected, nothing is written and the flag is left unchanged.
            if (!Console.IsOutputRedirected)
            {
                lock (GetLockForWriter(Console.Out))
                {
                    // The flag avoids repeating the escape code. PromptForValue and the choice
                    // prompts read it to restore the cursor state they found.
                    if (!mCursorIsHidden)
                    {
                        Console.Out.Write((string)AnsiCode.HideCursor);
                    }
                    mCursorIsHidden = true;
                }
            }
            else if (!Console.IsErrorRedirected)
            {
                lock (GetLockForWriter(Console.Error))
                {
                    if (!mCursorIsHidden)
                    {
                        Console.Error.Write((string)AnsiCode.HideCursor);
                    }
                    mCursorIsHidden = true;
                }
            }
        }

        public void ShowCursor()
        {
            if (!Console.IsOutputRedirected)
            {
                lock (GetLockForWriter(Console.Out))
                {
                    if (mCursorIsHidden)
                    {
                        Console.Out.Write((string)AnsiCode.ShowCursor);
                    }
                    mCursorIsHidden = false;
                }
            }
            else if (!Console.IsErrorRedirected)
            {
                lock (GetLockForWriter(Console.Error))
                {
                    if (mCursorIsHidden)
                    {
                        Console.Error.Write((string)AnsiCode.ShowCursor);
                    }
                    mCursorIsHidden = false;
                }
            }
        }

        public void PrintRunningProgress(IEnumerable<(int, ProgressScope)> progressScopeTreeNodes, bool spinnersOnly)
        {
            lock (GetLockForWriter(Console.Error))
            {
                try
                {
                    if (spinnersOnly)
                    {
                        // A spinner-only tick rewrites just the indent and indicator glyph of each
                        // line and leaves the text as drawn. With nothing visible there is no
                        // block to update.
                        if (mNumberVisibleActiveProgressScopes > 0)
                        {
                            foreach (var (level, progressScope) in progressScopeTreeNodes)
                            {
                                UpdateProgressScopeSpinner(progressScope, level);
                            }
                        }
                    }
                    else
                    {
                        int numberScopes = progressScopeTreeNodes.Count();
                        // Fewer scopes than last time would leave stale lines below the new block,
                        // so it is cleared first.
                        if (numberScopes < mNumberVisibleActiveProgressScopes)
                        {
                            ClearRunningProgress();
                        }

                        foreach (var (level, progressScope) in progressScopeTreeNodes)
                        {
                            PrintProgressScope(progressScope, level, false);
                        }

                        mNumberVisibleActiveProgressScopes = numberScopes;
                    }
                }
                finally
                {
                    if (mNumberVisibleActiveProgressScopes > 0)
                    {
                        // Returns the cursor to the top of the progress block so the next tick
                        // overwrites it in place. Because the cursor rests there,
                        // ClearRunningProgress can erase the whole block by clearing from the
                        // cursor down.
                        Console.Error.Write((string)AnsiCode.CursorUpBy, progressScopeTreeNodes.Count());
                    }
                }
            }
        }

        private void ClearRunningProgress()
        {
            if (!Console.IsErrorRedirected)
            {
                // Every print path calls this first, so ordinary output lands over the progress
                // block rather than below it. Resetting the count to 0 makes spinner-only ticks
                // draw nothing until the next full redraw.
                Console.Error.Write((string)AnsiCode.ClearDisplayFromCursor);
                mNumberVisibleActiveProgressScopes = 0;
            }
        }

        private void UpdateProgressScopeSpinner(ProgressScope progressScope, int level)
        {
            var writer = Console.Error;

            if (Console.IsErrorRedirected)
            {
                return;
            }

            if (progressScope.Status == ProgressScopeStatus.Running)
            {
                int indentSize = level * mTabSize;
                writer.Write(Enumerable.Repeat(' ', indentSize).ToArray());
                PrintProgressScopeStatusIndicator(writer, progressScope);
            }

            // A newline is written even for scopes that are not running, so each spinner stays on
            // its own scope's line.
            writer.Write("\r\n");
        }

        public void PrintFinalizedProgress(IEnumerable<(int, ProgressScope)> progressScopeTreeNodes)
        {
            lock (GetLockForWriter(Console.Error))
            {
                if (progressScopeTreeNodes.Count() < mNumberVisibleActiveProgressScopes)
                {
                    ClearRunningProgress();
                }

                foreach (var (level, progressScope) in progressScopeTreeNodes)
                {
                    PrintProgressScope(progressScope, level, true);
                }
            }
        }

        private void PrintProgressScope(ProgressScope progressScope, int level, bool isFinal)
        {
            var writer = Console.Error;
            bool isRedirected = Console.IsErrorRedirected;
            int indentSize = level * mTabSize;

            writer.Write(Enumerable.Repeat(' ', indentSize).ToArray());

            try
            {
                if (!isRedirected)
                {
                    int indicatorWidth = PrintProgressScopeStatusIndicator(writer, progressScope);
                    int maxTextLength = Console.WindowWidth - indicatorWidth - indentSize;
                    string text = FormatProgressScopeText(progressScope, maxTextLength).PadRight(maxTextLength);

                    var (_, numberItemsCompleted, numberItemsTotal) = progressScope.Progress;

                    decimal progressFraction = 0;
                    // Finalized, pending and completed scopes show no inverted bar. A zero total
                    // is excluded so it never divides.
                    if (!isFinal && progressScope.Status == ProgressScopeStatus.Running && progressScope.Progress.NumberItemsTotal > 0)
                    {
                        progressFraction = (decimal)numberItemsCompleted / numberItemsTotal;
                    }

                    // The bar is drawn by inverting the first completedLength characters of the
                    // padded text. For example, 40 columns at 1 of 3 items gives ceil(13.33) = 14
                    // inverted characters. The slices below rely on text being exactly
                    // maxTextLength long. FormatProgressScopeText caps it at that length and
                    // PadRight fills it.
                    int completedLength = (int)Math.Ceiling(maxTextLength * progressFraction);
                    int remainingLength = maxTextLength - completedLength;
                    string completedText = text.Substring(0, completedLength);
                    string remainingText = text[^remainingLength..];

                    var style = (progressScope.Status, isFinal) switch
                    {
                        (ProgressScopeStatus.Pending, _) => AnsiCode.Faint,
                        (ProgressScopeStatus.Running, _) => AnsiCode.Bold,
                        (ProgressScopeStatus.Completed, _) => AnsiCode.ResetStyles
                    };

                    writer.Write((string)style);
                    writer.Write((string)AnsiCode.Negative);
                    writer.Write(completedText);
                    writer.Write((string)AnsiCode.NegativeOff);
                    writer.Write(remainingText);
                }
                else
                {
                    string text = FormatProgressScopeText(progressScope, int.MaxValue);
                    writer.Write(text);
                }

                writer.Write("\r\n");
            }
            finally
            {
                if (!isRedirected)
                {
                    writer.Write((string)AnsiCode.ResetStyles);
                }
            }
        }

        private int PrintProgressScopeStatusIndicator(TextWriter writer, ProgressScope progressScope)
        {
            try
            {
                // Separate glyph sets are used when the Windows console is detected.
                string spinnerChars = mWindowsConsoleIsDetected ? "┤┘┴└├┌┬┐" : "⠋⠙⠹⠸⠼⠴⠦⠧⠇⠏";
                string pendingChar = mWindowsConsoleIsDetected ? "○" : "○";
                string completedChar = mWindowsConsoleIsDetected ? "●" : "✓";
                string cancelledChar = mWindowsConsoleIsDetected ? "◌" : "⨯";

                switch (progressScope.Status)
                {
                    case ProgressScopeStatus.Pending:
                        writer.Write((string)AnsiCode.Faint);
                        writer.Write(pendingChar + " ");
                        break;

                    case ProgressScopeStatus.Running:
                        writer.Write((string)(AnsiCode)SemanticColor.Activity);
                        // The spinner frame comes from elapsed time, not from how often it is
                        // redrawn. For example, 1234 ms gives frame 12, and with 8 glyphs that is
                        // index 4.
                        long frame = (long)(progressScope.ExecutionTime.TotalMilliseconds / SpinnerRateMs);
                        char spinnerChar = spinnerChars[(int)(frame % spinnerChars.Length)];
                        writer.Write(spinnerChar + " ");
                        break;

                    case ProgressScopeStatus.Completed:
                        if (progressScope.IsCancelled)
                        {
                            writer.Write(cancelledChar + " ");
                            break;
                        }
                        writer.Write((string)(AnsiCode)SemanticColor.ProcessingCompletion);
                        writer.Write(completedChar + " ");
                        break;
                }
            }
            finally
            {
                writer.Write((string)AnsiCode.ResetStyles);
            }

            // The glyph plus its trailing space is always two columns. Callers subtract this from
            // the width.
            return 2;
        }

        private string FormatProgressScopeText(ProgressScope progressScope, int maxLength)
        {
            var (statusText, numberItemsCompleted, numberItemsTotal) = progressScope.Progress;
            string name = progressScope.Name;
            var parts = new List<string>();
            int totalLength = 0;

            // The first pass runs with no excess and builds the full text. Each later pass
            // shortens the status text first, then the name, by the amount the previous pass ran
            // over. The truncated strings carry over between passes. If the excess cannot be fully
            // removed, the joined text is hard-cut to maxLength, which ends the loop.
            do
            {
                parts.Clear();

                int excessLength = Math.Max(totalLength - maxLength, 0);
                if (!string.IsNullOrEmpty(statusText))
                {
                    // The count returned by TryTruncateText is taken off the excess, so only the
                    // remainder falls to the name.
                    excessLength -= StringUtility.TryTruncateText(ref statusText, excessLength, "...");
                }
                excessLength -= StringUtility.TryTruncateText(ref name, excessLength, "...");

                parts.Add(name);

                bool hasUnit = !string.IsNullOrEmpty(progressScope.Unit);
                // A total of exactly 100 is taken as a percentage, so no "n/100" count is shown.
                // Without a unit the count is hidden too.
                bool hideItemCount = numberItemsTotal == 100 || !hasUnit;

                if (numberItemsTotal > 0 && !hideItemCount)
                {
                    parts.Add($" {numberItemsCompleted}/{numberItemsTotal}");
                    if (hasUnit)
                    {
                        parts.Add(" " + progressScope.Unit);
                    }
                }

                if (progressScope.Status == ProgressScopeStatus.Running)
                {
                    if (!string.IsNullOrEmpty(statusText))
                    {
                        if (numberItemsTotal > 0)
                        {
                            // The percentage is floored, e.g. 2 of 3 items shows 66%.
                            parts.Add($" ({statusText} {Math.Floor((decimal)numberItemsCompleted / numberItemsTotal * 100)}%)");
                        }
                        else
                        {
                            parts.Add(" (" + statusText + ")");
                        }
                    }
                    else if (numberItemsTotal > 0)
                    {
                        parts.Add($" ({Math.Floor((decimal)numberItemsCompleted / numberItemsTotal * 100)}%)");
                    }
                }
                else if (progressScope.Status == ProgressScopeStatus.Completed && progressScope.IsCancelled)
                {
                    parts.Add(" - cancelled");
                }

                if (excessLength > 0)
                {
                    return string.Concat(parts).Substring(0, maxLength);
                }

                totalLength = parts.Sum(x => x.Length);
            }
            while (totalLength > maxLength);

            return string.Concat(parts);
        }

        public void PrintBlockToOutput(Action<ConsoleBlockPrinter> action)
        {
            PrintBlock(Console.Out, action);
        }

        public void PrintBlockToError(Action<ConsoleBlockPrinter> action)
        {
            PrintBlock(Console.Error, action);
        }

        public void PrintBlock(TextWriter writer, Action<ConsoleBlockPrinter> action)
        {
            // Holding the writer lock for the whole action keeps other threads from interleaving.
            // The nested Print calls lock again on the same thread, which Monitor allows.
            lock (GetLockForWriter(writer))
            {
                ClearRunningProgress();
                action(new ConsoleBlockPrinter(this, writer));
            }
        }

        public void PrintJsonToOutput(object value)
        {
            PrintJson(Console.Out, value);
        }

        public void PrintJsonToError(object value)
        {
            PrintJson(Console.Error, value);
        }

        public void PrintJson(TextWriter writer, object value)
        {
            lock (GetLockForWriter(writer))
            {
                ClearRunningProgress();
                var options = new JsonSerializerOptions();
                string json = JsonSerializer.Serialize<object>(value, options);
                Print(writer, json);
                PrintNewLineToError();
            }
        }

        public void PrintTableToOutput(string[,] values, int indent, params ColumnDefinition[] columnDefinitions)
        {
            PrintTable(Console.Out, values, indent, columnDefinitions);
        }

        public void PrintTableToError(string[,] values, int indent, params ColumnDefinition[] columnDefinitions)
        {
            PrintTable(Console.Error, values, indent, columnDefinitions);
        }

        public void PrintTable(TextWriter writer, string[,] values, int indent, params ColumnDefinition[] columnDefinitions)
        {
            lock (GetLockForWriter(writer))
            {
                int numRows = values.GetLength(0);
                int numColumns = values.GetLength(1);

                if (columnDefinitions.Any() && columnDefinitions.Length != numColumns)
                {
                    throw new ArgumentException("Number of ColumnDefinition items must be either 0 or equal to the width of the values array.", nameof(columnDefinitions));
                }

                for (int row = 0; row < numRows; row++)
                {
                    for (int column = 0; column < numColumns; column++)
                    {
                        // Cells are rewritten in the caller's array. Nulls become empty strings,
                        // and truncation below also writes back into it.
                        values[row, column] = StringUtility.CollapseWhitespace(values[row, column] ?? string.Empty);
                    }
                }

                if (!columnDefinitions.Any())
                {
                    columnDefinitions = Enumerable.Range(0, numColumns)
                        .Select(columnIndex => new ColumnDefinition($"Value {columnIndex}"))
                        .ToArray();
                }

                var columns = Enumerable.Range(0, numColumns)
                    .Select(columnIndex => new ColumnModel(columnIndex, columnDefinitions[columnIndex], values))
                    .ToList();

                int indentSize = indent * mTabSize;
                int minTruncatedWidth = "...".Length + 1;
                bool isRedirected = GetWriterIsRedirected(writer);
                // Redirected output gets an unlimited width, so no column is truncated or dropped.
                int windowWidth = isRedirected ? int.MaxValue : Console.WindowWidth;

                int calcMissingWindowWidth()
                {
                    int columnsWidth = columns.Sum(arg => arg.CalcWidth());
                    int gapsWidth = (numColumns - 1) * 2;
                    return indentSize + gapsWidth + columnsWidth - windowWidth;
                }

                // Columns are fitted lowest Priority first. That column's cells are truncated to
                // the width that would close the gap. For example, an 80 column window, indent 2,
                // three columns of 30, 30 and 25 with 4 gap columns is 11 over, so the 25 wide
                // column is aimed at 14. The column is dropped instead when truncation is not
                // allowed, the target is under 4 characters, the title would not fit, or any cell
                // cannot shrink enough. The loop ends when the row fits or no columns remain.
                int missingWidth = calcMissingWindowWidth();
                while (missingWidth > 0)
                {
                    var column = columns.OrderBy(column => column.Definition.Priority).FirstOrDefault();
                    if (column == null)
                    {
                        break;
                    }

                    bool removeColumn = true;
                    int targetWidth = column.CalcWidth() - missingWidth;
                    bool titleFits = column.Definition.Title.Length <= targetWidth;

                    if (column.Definition.AllowTruncate && targetWidth >= minTruncatedWidth && titleFits)
                    {
                        removeColumn = false;

                        for (int row = 0; row < numRows; row++)
                        {
                            string value = values[row, column.Index];
                            int excessLength = value.Length - targetWidth;
                            if (excessLength > 0)
                            {
                                if (StringUtility.TryTruncateText(ref value, excessLength, "...") < excessLength)
                                {
                                    removeColumn = true;
                                    break;
                                }
                                values[row, column.Index] = value;
                            }
                        }
                    }

                    if (removeColumn)
                    {
                        columns.Remove(column);
                    }

                    // Recomputed after each change, since truncated cells and removed columns
                    // change the widths.
                    missingWidth = calcMissingWindowWidth();
                }

                Print(writer, new string(' ', indentSize));
                foreach (var column in columns)
                {
                    string header = string.Format(CultureInfo.CurrentCulture, getFormatString(column.Definition, column.CalcWidth()), column.Definition.Title).ToUpper(CultureInfo.CurrentCulture);
                    Print(writer, header, AnsiCode.Bold);
                    if (column.Index < numColumns - 1)
                    {
                        Print(writer, new string(' ', 2));
                    }
                }
                PrintNewLine(writer);

                for (int row = 0; row < numRows; row++)
                {
                    Print(writer, new string(' ', indentSize));
                    foreach (var column in columns)
                    {
                        string cell = string.Format(CultureInfo.CurrentCulture, getFormatString(column.Definition, column.CalcWidth()), values[row, column.Index]);
                        var styles = column.Definition.Styles.Prepend((AnsiCode)column.Definition.Color).ToArray();
                        Print(writer, cell, styles);
                        if (column.Index < numColumns - 1)
                        {
                            Print(writer, new string(' ', 2));
                        }
                    }
                    PrintNewLine(writer);
                }
            }

            // Builds a composite format alignment, e.g. width 8 gives "{0,-8}" (left, padded) for
            // Start and "{0,8}" for End.
            string getFormatString(ColumnDefinition column, int desiredWidth) => column.Alignment switch
            {
                ColumnAlignment.Start => $"{{0,-{desiredWidth}}}",
                ColumnAlignment.End => $"{{0,{desiredWidth}}}"
            };
        }

        public void PrintToOutput(string text, AnsiColor semantic = null)
        {
            Print(Console.Out, text, semantic);
        }

        public void PrintToError(string text, AnsiColor semantic = null)
        {
            Print(Console.Error, text, semantic);
        }

        public void Print(TextWriter writer, string text, AnsiColor color)
        {
            if (color != null)
            {
                Print(writer, text, new AnsiCode[] { color });
                return;
            }

            Print(writer, text);
        }

        public void Print(TextWriter writer, string text, params AnsiCode[] styles)
        {
            lock (GetLockForWriter(writer))
            {
                bool isRedirected = GetWriterIsRedirected(writer);
                // Progress is drawn on stderr and shares the screen with stdout, so it is cleared
                // before any print.
                ClearRunningProgress();

                if (!isRedirected)
                {
                    foreach (var style in styles)
                    {
                        writer.Write((string)style);
                    }
                }

                try
                {
                    writer.Write(text);
                }
                finally
                {
                    // ResetStyles is written in finally, so a failed write leaves no style active
                    // on the terminal.
                    if (!isRedirected)
                    {
                        writer.Write((string)AnsiCode.ResetStyles);
                    }
                }
            }
        }

        public void PrintNewLineToOutput()
        {
            PrintNewLine(Console.Out);
        }

        public void PrintNewLineToError()
        {
            PrintNewLine(Console.Error);
        }

        public void PrintNewLine(TextWriter writer)
        {
            lock (GetLockForWriter(writer))
            {
                ClearRunningProgress();
                writer.Write("\r\n");
            }
        }

        public int PrintLineToOutput(string text, int indent = 0, AnsiColor semantic = null)
        {
            return PrintLine(Console.Out, text, indent, semantic);
        }

        public int PrintLineToError(string text, int indent = 0, AnsiColor semantic = null)
        {
            return PrintLine(Console.Error, text, indent, semantic);
        }

        public int PrintLine(TextWriter writer, string text, int indent = 0, AnsiColor color = null)
        {
            lock (GetLockForWriter(writer))
            {
                bool isRedirected = GetWriterIsRedirected(writer);
                ClearRunningProgress();

                if (!isRedirected)
                {
                    writer.Write((string)(AnsiCode)color);
                }

                try
                {
                    int indentSize = indent * mTabSize;

                    if (!isRedirected)
                    {
                        int maxLineLength = Console.WindowWidth - indentSize;
                        // Returns how many physical lines were written. PrintChoicePrompt uses
                        // this count to move the cursor back up. Redirected output is neither
                        // wrapped nor indented per line, and counts as 1.
                        var lines = StringUtility.WrapText(text, maxLineLength);
                        foreach (var line in lines)
                        {
                            writer.Write(Enumerable.Repeat(' ', indentSize).ToArray());
                            writer.WriteLine(line);
                        }
                        return lines.Count;
                    }

                    writer.Write(Enumerable.Repeat(' ', indentSize).ToArray());
                    writer.WriteLine(text);
                    return 1;
                }
                finally
                {
                    if (!isRedirected)
                    {
                        writer.Write((string)AnsiCode.ResetStyles);
                    }
                }
            }
        }

        public void ExecuteInteractive(ExecuteWithStreamsDelegate action)
        {
            // Both writers are locked so no other output interleaves with the external process.
            // Out is always taken after Error.
            lock (GetLockForWriter(Console.Error))
            {
                lock (GetLockForWriter(Console.Out))
                {
                    bool cursorWasHidden = mCursorIsHidden;
                    ShowCursor();
                    // The modes are relaxed for the child process. The constructor's ANSI setup is
                    // reapplied afterwards.
                    WindowsConsole.RemoveConsoleModes(new[] { WindowsConsole.ConsoleModes.DisableNewlineAutoReturn });

                    try
                    {
                        using (var outputStream = Console.OpenStandardOutput())
                        using (var errorStream = Console.OpenStandardError())
                        {
                            action(outputStream, errorStream);
                        }
                    }
                    finally
                    {
                        WindowsConsole.EnableAnsiMode();
                        if (cursorWasHidden)
                        {
                            HideCursor();
                        }
                    }
                }
            }
        }

        private object GetLockForWriter(TextWriter writer)
        {
            // Out and Error have their locks registered up front. Any other writer gets its own
            // lock on first use.
            return mWriterLocks.GetOrAdd(writer, _ => new object());
        }

        private static bool GetWriterIsRedirected(TextWriter writer)
        {
            if (writer == Console.Out)
            {
                return Console.IsOutputRedirected;
            }

            // Writers other than Console.Out and Console.Error count as redirected, so they
            // receive no ANSI codes and no wrapping.
            return writer != Console.Error || Console.IsErrorRedirected;
        }

        public class ConsoleBlockPrinter
        {
            private readonly ConsolePrinter mPrinter;
            private readonly TextWriter mWriter;

            public ConsoleBlockPrinter(ConsolePrinter printer, TextWriter writer)
            {
                mPrinter = printer;
                mWriter = writer;
            }

            public void Print(string text, AnsiColor color = null)
            {
                mPrinter.Print(mWriter, text, color);
            }

            public void Print(string text, params AnsiCode[] styles)
            {
                mPrinter.Print(mWriter, text, styles);
            }

            public void PrintIndent(int indent)
            {
                int indentSize = indent * mTabSize;
                // The cast selects the AnsiColor overload instead of the params AnsiCode[] one.
                mPrinter.Print(mWriter, new string(' ', indentSize), (AnsiColor)null);
            }
        }

        public delegate void ExecuteWithStreamsDelegate(Stream outputStream, Stream errorStream);
    }
}
