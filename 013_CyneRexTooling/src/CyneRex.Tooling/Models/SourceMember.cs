/*
 * An immutable record of one source-tracked change: who changed which member of which type,
 * whether the member is new or its name obsolete, and the revision counter of the change. All
 * values are set once by the constructor.
 */
namespace CyneRex.Tooling.Models
{
    /// <summary>
    /// A source-tracked change of a component in an org (Tooling API object SourceMember).
    /// </summary>
    public class SourceMember
    {
        public SourceMember(string id, string changedBy, string memberType, string memberName, bool isNameObsolete, bool isNewMember, ulong revisionCounter)
        {
            Id = id;
            ChangedBy = changedBy;
            MemberType = memberType;
            MemberName = memberName;
            IsNameObsolete = isNameObsolete;
            IsNewMember = isNewMember;
            RevisionCounter = revisionCounter;
        }

        public string Id { get; }
        public string ChangedBy { get; }
        public string MemberType { get; }
        public string MemberName { get; }
        public bool IsNameObsolete { get; }
        public bool IsNewMember { get; }
        /// <summary>
        /// Unsigned 64-bit, like the revision numbers ISourceTrackingService returns and accepts.
        /// </summary>
        public ulong RevisionCounter { get; }
    }
}
