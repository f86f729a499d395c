namespace TorteNo.Platform.Models.Dto.Input.ProjectManagement;

/// <summary>
/// Входная модель добавления или изменения наблюдателей спринта.
/// </summary>
public class InsertOrUpdateSprintWatchersInput
{
    /// <summary>
    /// Id наблюдателей.
    /// </summary>
    public IEnumerable<long> WatcherIds { get; set; }

    /// <summary>
    /// Id спринта в рамках проекта.
    /// </summary>
    public long ProjectSprintId { get; set; }

    /// <summary>
    /// Id проекта.
    /// </summary>
    public long ProjectId { get; set; }
}
