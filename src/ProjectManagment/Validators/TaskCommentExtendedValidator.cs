/*
 * Validates an edit to an existing comment on a project task, with the same checks as for a new
 * comment plus a positive comment id.
 */
using FluentValidation;
using TorteNo.Platform.Models.Dto.Input.ProjectManagement;

namespace TorteNo.Platform.ProjectManagment.Validators;

/// <summary>
/// Класс представляет валидатор для расширенных комментариев задачи проекта.
/// </summary>
public class TaskCommentExtendedValidator : AbstractValidator<TaskCommentExtendedInput>
{
    /// <summary>
    /// Конструктор.
    /// </summary>
    public TaskCommentExtendedValidator()
    {
        RuleFor(p => p.ProjectTaskId)
            .NotNull().WithMessage("Id задач проекта не передан.").NotEmpty().WithMessage("Id задач проекта не передан.");

        RuleFor(p => p.ProjectId)
            .Must(p => p > 0).WithMessage("Id проекта не передан.");

        // The comment must be non-empty, and one message covers both the null and the empty case.
        RuleFor(p => p.Comment)
            .NotNull().WithMessage("Не передан комментарий задачи.")
            .NotEmpty().WithMessage("Не передан комментарий задачи.");
        
        // Zero and negative comment ids fail, so an input whose comment id was never set is
        // rejected.
        RuleFor(p => p.CommentId)
            .Must(p => p > 0).WithMessage("Не передан Id комментария задачи.");
    }
}
