namespace TorteNo.Platform.Models.Dto.Input.ProjectManagement;

/// <summary>
/// Входная модель изменения статуса задачи.
/// </summary>
public class ChangeTaskStatusInput : BaseChangeTaskInput
{
    /// <summary>
    /// Id статуса, в который переводится задача.
    /// </summary>
    public long ChangeStatusId { get; set; }
}
