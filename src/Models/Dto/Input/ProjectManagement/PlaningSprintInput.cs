namespace TorteNo.Platform.Models.Dto.Input.ProjectManagement;

/// <summary>
/// Входная модель планирования спринта.
/// </summary>
public class PlaningSprintInput
{
    /// <summary>
    /// Название спринта.
    /// </summary>
    public string SprintName { get; set; }

    /// <summary>
    /// Id проекта.
    /// </summary>
    public long ProjectId { get; set; }
}
