/*
 * Validates a request adding a watcher to a project task, requiring positive project and watcher
 * ids and a non-empty task id.
 */
using FluentValidation;
using TorteNo.Platform.Models.Dto.Input.ProjectManagement;

namespace TorteNo.Platform.ProjectManagment.Validators;

/// <summary>
/// Класс представляет валидатор для наблюдателей задачи проекта.
/// </summary>
public class ProjectTaskWatcherValidator : AbstractValidator<ProjectTaskWatcherInput>
{
    /// <summary>
    /// Конструктор.
    /// </summary>
    public ProjectTaskWatcherValidator()
    {
        RuleFor(p => p.ProjectId)
            .Must(p => p > 0).WithMessage("Id проекта не передан.");
        
        // NotNull and NotEmpty share one message, so callers see the same text whichever check
        // fails.
        RuleFor(p => p.ProjectTaskId)
            .NotNull().WithMessage("Id задач проекта не передан.").NotEmpty().WithMessage("Id задач проекта не передан.");
        
        RuleFor(p => p.WatcherId)
            .Must(p => p > 0).WithMessage("Id наблюдателя задачи не передан.");
    }
}
