namespace TorteNo.Platform.Models.Dto.Input.ProjectManagement;

/// <summary>
/// Входная модель наблюдателя задачи проекта.
/// </summary>
public class ProjectTaskWatcherInput
{
    /// <summary>
    /// Id проекта.
    /// </summary>
    public long ProjectId { get; set; }

    /// <summary>
    /// Id задачи проекта.
    /// </summary>
    public string ProjectTaskId { get; set; }

    /// <summary>
    /// Id наблюдателя задачи.
    /// </summary>
    public long WatcherId { get; set; }
}
