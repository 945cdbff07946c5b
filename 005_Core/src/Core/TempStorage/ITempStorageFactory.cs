namespace CyneRex.Core.TempStorage;

/// <summary>
/// Creates temporary storage areas.
/// </summary>
public interface ITempStorageFactory
{
    ITempStorage CreateTempStorage();
}
