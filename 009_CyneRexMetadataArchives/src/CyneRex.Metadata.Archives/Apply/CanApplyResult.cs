namespace CyneRex.Metadata.Archives.Apply;

/// <summary>
/// Whether an archive can be applied onto another: the problems found, none if it can.
/// </summary>
public class CanApplyResult
{
    private readonly List<string> mProblems;

    public CanApplyResult(IEnumerable<string> problems)
    {
        // Copied into a list of its own so that CombineWith can append to it.
        mProblems = problems.ToList();
    }

    /// <summary>
    /// A new instance on each access, so combining onto it never alters another result.
    /// </summary>
    public static CanApplyResult Valid => new(Array.Empty<string>());

    public IEnumerable<string> Problems => mProblems;

    public bool CanApply => mProblems.Count == 0;

    /// <summary>
    /// Adds the problems of <paramref name="other"/> to this result.
    /// </summary>
    public CanApplyResult CombineWith(CanApplyResult other)
    {
        // Changes this result and returns it rather than building a new one.
        mProblems.AddRange(other.mProblems);
        return this;
    }

    public void AssertCanApply()
    {
        if (!CanApply)
            throw new InvalidOperationException($"The archive cannot be applied: {string.Join(" ", mProblems)}");
    }
}
