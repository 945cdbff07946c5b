/*
 * A scope's progress: status text, items done and items total.
 */
namespace CyneRex.ProgressEx;

public readonly record struct Progress(string? StatusText, int NumberItemsCompleted, int NumberItemsTotal);
