namespace TorteNo.Platform.Models.Dto.Input.ProjectManagement;

/// <summary>
/// Базовая входная модель изменения задачи.
/// </summary>
public class BaseChangeTaskInput
{
    /// <summary>
    /// Id проекта.
    /// </summary>
    public long ProjectId { get; set; }

    /// <summary>
    /// Id задачи проекта.
    /// </summary>
    public string TaskId { get; set; }
}
