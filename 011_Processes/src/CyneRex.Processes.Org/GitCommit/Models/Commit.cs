/*
 * Immutable record of one Git commit: its SHA plus the author name and email it was committed
 * with, all set once.
 */
namespace CyneRex.Processes.Org.GitCommit.Models
{
    public class Commit
    {
        public Commit(string sha, string authorName, string authorEmail)
        {
            Sha = sha;
            AuthorName = authorName;
            AuthorEmail = authorEmail;
        }

        public string Sha { get; }
        public string AuthorName { get; }
        public string AuthorEmail { get; }
    }
}
