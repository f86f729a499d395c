namespace TorteNo.Platform.Models.Dto.Input.ProjectManagement;

/// <summary>
/// Входная модель исполнителя задачи проекта.
/// </summary>
public class ProjectTaskExecutorInput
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
    /// Id исполнителя задачи.
    /// </summary>
    public long ExecutorId { get; set; }
}
