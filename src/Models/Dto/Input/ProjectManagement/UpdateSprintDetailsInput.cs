namespace TorteNo.Platform.Models.Dto.Input.ProjectManagement;

/// <summary>
/// Входная модель обновления описания спринта.
/// </summary>
public class UpdateSprintDetailsInput
{
    /// <summary>
    /// Описание спринта.
    /// </summary>
    public string SprintDetails { get; set; }

    /// <summary>
    /// Id спринта в рамках проекта.
    /// </summary>
    public long ProjectSprintId { get; set; }

    /// <summary>
    /// Id проекта.
    /// </summary>
    public long ProjectId { get; set; }
}
