/*
 * Finds the name of the selected stack; null is a possible result.
 */
using System.Threading.Tasks;

namespace CyneRex.Processes.Stack;

public interface ISelectedStackNameResolver
{
    Task<string?> ResolveSelectedStackNameAsync();
}
