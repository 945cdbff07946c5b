/*
 * Creates a Git repository service for the given repository directory.
 */
namespace CyneRex.Git;

public interface IGitRepositoryServiceFactory
{
    IGitRepositoryService CreateGitRepositoryServiceInstance(string repositoryDirectoryPath);
}
