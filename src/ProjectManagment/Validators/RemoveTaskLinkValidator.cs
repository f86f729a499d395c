/*
 * Validates the removal of a link between project tasks: a positive project id, a declared link
 * type, and non-empty ids for the current task and the unlinked task.
 */
using FluentValidation;
using TorteNo.Platform.Models.Dto.Input.ProjectManagement;
using TorteNo.Platform.Models.Enums;

namespace TorteNo.Platform.ProjectManagment.Validators;

/// <summary>
/// Класс представляет валидатор для разрыва связи между задачами проекта.
/// </summary>
public class RemoveTaskLinkValidator : AbstractValidator<RemoveTaskLinkInput>
{
    /// <summary>
    /// Конструктор.
    /// </summary>
    public RemoveTaskLinkValidator()
    {
        RuleFor(p => p.ProjectId)
            .Must(p => p > 0).WithMessage("Id задачи, от которой исходит связь не передана.");
        
        // Enum.IsDefined accepts only values that match a named member, so a number cast to the
        // enum without a matching member fails.
        RuleFor(p => p.LinkType)
            .Must(p => Enum.IsDefined(typeof(LinkTypeEnum), p)).WithMessage("Значение не является допустимым типом связи.");
        
        RuleFor(p => p.CurrentTaskId)
            .NotNull().WithMessage("Id задач проекта не передан.").NotEmpty().WithMessage("Id задач проекта не передан.");
        
        RuleFor(p => p.RemovedLinkId)
            .NotNull().WithMessage("Id задачи проекта для разрыва связи не передан.")
            .NotEmpty().WithMessage("Id задачи проекта для разрыва связи не передан.");
    }
}
