/*
 * FluentValidation rules check a task id and link type pair before a link from that task is added,
 * and each failing rule reports its own message.
 */
using FluentValidation;
using TorteNo.Platform.Models.Enums;

namespace TorteNo.Platform.ProjectManagment.Validators;

/// <summary>
/// Валидатор добавления доступной связи для задачи.
/// </summary>
public class AvailableTaskLinkValidator : AbstractValidator<(long taskId, LinkTypeEnum linkType)>
{
    /// <summary>
    /// Конструктор.
    /// </summary>
    public AvailableTaskLinkValidator()
    {
        // Zero and negative ids both fail, so an unset default of 0 is rejected.
        RuleFor(p => p.taskId)
            .Must(p => p > 0)
            .WithMessage("Id задачи, от которой исходит связь не передана.");

        // Only Blocked, DependentOn and ToConnect pass; any other LinkTypeEnum member or an
        // undefined cast value fails.
        RuleFor(p => p.linkType)
            .Must(p => p == LinkTypeEnum.Blocked || p == LinkTypeEnum.DependentOn || p == LinkTypeEnum.ToConnect)
            .WithMessage("Значение не является допустимым типом связи.");
    }
}
