using System;
using System.Runtime.InteropServices;

namespace CyneRex.Cli.Shell;

/// <summary>
///     Provides a wrapper for native functionality in the Windows console.
/// </summary>
public static class WindowsConsole
{
    /// <summary>
    /// INVALID_HANDLE_VALUE, which is what CreateFile returns on failure.
    /// </summary>
    private const long mInvalidHandleValue = -1;

    [DllImport(
        @"kernel32.dll",
        EntryPoint = @"CreateFile",
        SetLastError = true,
        CharSet = CharSet.Unicode)]
    [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
    private static extern nint CreateFile(
        string filename,
        FileAccess access,
        FileShare share,
        nint securityAttributes,
        CreationDisposition creationDisposition,
        uint flagsAndAttributes,
        nint templateFile);

    [DllImport(
        @"kernel32.dll",
        EntryPoint = @"GetConsoleMode",
        SetLastError = true)]
    [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
    private static extern bool GetConsoleMode(
        nint handle,
        out ConsoleModes mode);

    [DllImport(
        @"kernel32.dll",
        EntryPoint = @"SetConsoleMode",
        SetLastError = true)]
    [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
    private static extern bool SetConsoleMode(
        nint handle,
        ConsoleModes mode);

    /// <summary>
    ///     Detects if console is potentially a Windows Console
    /// </summary>
    public static bool IsDetected() =>
        RuntimeInformation.IsOSPlatform(OSPlatform.Windows) &&
        string.IsNullOrEmpty(Environment.GetEnvironmentVariable(@"WT_SESSION"));

    /// <summary>
    ///     Configures the Windows console to enable ANSI support (should only be used if the console is known to be legacy,
    ///     otherwise your console window will freeze) Should generally not be used in combination with any of the other
    ///     methods in this wrapper class, and is intended to be called once at the start of the program
    /// </summary>
    public static void EnableAnsiMode()
    {
        // Virtual terminal processing turns on ANSI escape handling. Disabling newline auto-return
        // keeps the cursor from wrapping to a new line after writing in the last column.
        WindowsConsole.AddConsoleModes(ConsoleModes.EnableVirtualTerminalProcessing,
            ConsoleModes.DisableNewlineAutoReturn);
    }

    /// <summary>
    /// Adds bits to the current console mode without clearing others. It does nothing when the
    /// console is not detected or its mode cannot be read.
    /// </summary>
    internal static void AddConsoleModes(params ConsoleModes[] modesToAdd)
    {
        if (!WindowsConsole.IsDetected())
            return;

        if (WindowsConsole.TryGetConsoleModes(out nint consoleOutput, out ConsoleModes mode))
        {
            foreach (ConsoleModes modeToAdd in modesToAdd)
                mode |= modeToAdd;
            // The result of SetConsoleMode is ignored, so a failure leaves the previous mode in
            // place without any error.
            _ = WindowsConsole.SetConsoleMode(consoleOutput, mode);
        }
    }

    internal static void RemoveConsoleModes(params ConsoleModes[] modesToRemove)
    {
        if (!WindowsConsole.IsDetected())
            return;

        if (WindowsConsole.TryGetConsoleModes(out nint consoleOutput, out ConsoleModes mode))
        {
            foreach (ConsoleModes modeToRemove in modesToRemove)
                mode &= ~modeToRemove;
            _ = WindowsConsole.SetConsoleMode(consoleOutput, mode);
        }
    }

    private static bool TryGetConsoleModes(out nint consoleOutput, out ConsoleModes mode)
    {
        mode = ConsoleModes.None;


        // CONOUT$ opens the active console screen buffer even when stdout is redirected, so the
        // mode applies to the visible console.
        consoleOutput = WindowsConsole.CreateFile(
            @"CONOUT$",
            FileAccess.GenericRead | FileAccess.GenericWrite,
            FileShare.Write,
            nint.Zero,
            CreationDisposition.OpenExisting,
            0,
            nint.Zero);

        // The mode is read only if the handle is valid. On failure, mode stays None and the method
        // returns false.
        return consoleOutput != WindowsConsole.mInvalidHandleValue &&
               WindowsConsole.GetConsoleMode(consoleOutput, out mode);
    }


    /// <summary>
    /// These values must match the Win32 console mode flag bits, because they are passed to
    /// SetConsoleMode unchanged.
    /// </summary>
    [Flags]
    internal enum ConsoleModes : uint
    {
        None = 0x0000,
        EnableVirtualTerminalProcessing = 0x0004,
        DisableNewlineAutoReturn = 0x0008
    }

    /// <summary>
    /// The values are the Win32 CreateFile creation dispositions. Only OpenExisting is used, so
    /// CONOUT$ is never created.
    /// </summary>
    private enum CreationDisposition : uint
    {
        New = 1,
        CreateAlways = 2,
        OpenExisting = 3,
        OpenAlways = 4,
        TruncateExisting = 5
    }

    /// <summary>
    /// The values are the Win32 GENERIC_* access rights and are passed to CreateFile unchanged.
    /// </summary>
    [Flags]
    private enum FileAccess : uint
    {
        GenericRead = 0x80000000,
        GenericWrite = 0x40000000,
        GenericExecute = 0x20000000,
        GenericAll = 0x10000000,
    }

    [Flags]
    private enum FileShare : uint
    {
        None = 0x00000000,
        Read = 0x00000001,
        Write = 0x00000002,
        Delete = 0x00000004,
    }
}
