namespace CyneRex.ProgressEx;

public readonly record struct ProgressInfo(string? StatusText, int NumberItemsCompleted, int NumberItemsTotal);
