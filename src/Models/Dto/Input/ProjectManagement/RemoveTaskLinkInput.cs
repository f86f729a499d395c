using TorteNo.Platform.Models.Enums;

namespace TorteNo.Platform.Models.Dto.Input.ProjectManagement;

/// <summary>
/// Входная модель разрыва связи между задачами проекта.
/// </summary>
public class RemoveTaskLinkInput
{
    /// <summary>
    /// Id проекта.
    /// </summary>
    public long ProjectId { get; set; }

    /// <summary>
    /// Тип связи.
    /// </summary>
    public LinkTypeEnum LinkType { get; set; }

    /// <summary>
    /// Id задачи, от которой исходит связь.
    /// </summary>
    public string CurrentTaskId { get; set; }

    /// <summary>
    /// Id задачи проекта, связь с которой разрывается.
    /// </summary>
    public string RemovedLinkId { get; set; }
}
