namespace TorteNo.Platform.Models.Dto.Input.ProjectManagement;

/// <summary>
/// Входная модель существующего комментария задачи проекта.
/// </summary>
public class TaskCommentExtendedInput : TaskCommentInput
{
    /// <summary>
    /// Id комментария.
    /// </summary>
    public long CommentId { get; set; }
}
