namespace TorteNo.Platform.Models.Enums;

/// <summary>
/// Типы связей между задачами.
/// </summary>
public enum LinkTypeEnum
{
    /// <summary>
    /// Задача блокирует связанную.
    /// </summary>
    Blocked,

    /// <summary>
    /// Задача зависит от связанной.
    /// </summary>
    DependentOn,

    /// <summary>
    /// Простая связь между задачами.
    /// </summary>
    ToConnect
}
