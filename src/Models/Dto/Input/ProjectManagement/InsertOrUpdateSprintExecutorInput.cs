namespace TorteNo.Platform.Models.Dto.Input.ProjectManagement;

/// <summary>
/// Входная модель добавления или изменения исполнителя спринта.
/// </summary>
public class InsertOrUpdateSprintExecutorInput
{
    /// <summary>
    /// Id исполнителя.
    /// </summary>
    public long ExecutorId { get; set; }

    /// <summary>
    /// Id спринта в рамках проекта.
    /// </summary>
    public long ProjectSprintId { get; set; }

    /// <summary>
    /// Id проекта.
    /// </summary>
    public long ProjectId { get; set; }
}
