namespace TorteNo.Platform.Models.Dto.Input.ProjectManagement;

/// <summary>
/// Входная модель обновления названия спринта.
/// </summary>
public class UpdateSprintNameInput
{
    /// <summary>
    /// Название спринта.
    /// </summary>
    public string SprintName { get; set; }

    /// <summary>
    /// Id спринта в рамках проекта.
    /// </summary>
    public long ProjectSprintId { get; set; }

    /// <summary>
    /// Id проекта.
    /// </summary>
    public long ProjectId { get; set; }
}
