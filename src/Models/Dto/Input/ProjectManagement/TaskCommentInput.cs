namespace TorteNo.Platform.Models.Dto.Input.ProjectManagement;

/// <summary>
/// Входная модель комментария задачи проекта.
/// </summary>
public class TaskCommentInput
{
    /// <summary>
    /// Id задачи проекта.
    /// </summary>
    public string ProjectTaskId { get; set; }

    /// <summary>
    /// Id проекта.
    /// </summary>
    public long ProjectId { get; set; }

    /// <summary>
    /// Текст комментария.
    /// </summary>
    public string Comment { get; set; }
}
