namespace TorteNo.Platform.Models.Dto.Input.ProjectManagement;

/// <summary>
/// Входная модель изменения ролей администрирования PM.
/// </summary>
public class UpdateRoleInput
{
    /// <summary>
    /// Роли пользователей.
    /// </summary>
    public IEnumerable<RoleInput> Roles { get; set; }

    /// <summary>
    /// Id проекта.
    /// </summary>
    public long ProjectId { get; set; }

    /// <summary>
    /// Id компании.
    /// </summary>
    public long CompanyId { get; set; }
}
