namespace TorteNo.Platform.Models.Dto.Input.Search.ProjectManagment;

/// <summary>
/// Входная модель поиска задач.
/// </summary>
public class SearchTaskInput
{
    /// <summary>
    /// Id проектов, в которых ищутся задачи.
    /// </summary>
    public IEnumerable<long> ProjectIds { get; set; }

    /// <summary>
    /// Поисковый текст.
    /// </summary>
    public string SearchText { get; set; }
}
