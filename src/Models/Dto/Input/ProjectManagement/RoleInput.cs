namespace TorteNo.Platform.Models.Dto.Input.ProjectManagement;

/// <summary>
/// Входная модель роли, выданной одному пользователю.
/// </summary>
public class RoleInput
{
    /// <summary>
    /// Id роли.
    /// </summary>
    public long RoleId { get; set; }

    /// <summary>
    /// Id пользователя.
    /// </summary>
    public long UserId { get; set; }
}
