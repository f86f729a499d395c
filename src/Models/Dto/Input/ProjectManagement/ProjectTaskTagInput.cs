namespace TorteNo.Platform.Models.Dto.Input.ProjectManagement;

/// <summary>
/// Входная модель тега задачи проекта.
/// </summary>
public class ProjectTaskTagInput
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
    /// Id тега задачи.
    /// </summary>
    public long TagId { get; set; }
}
