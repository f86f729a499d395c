/*
 * Validates a request assigning an executor to a project task; every rule is checked on its own,
 * so one call can report several missing ids.
 */
using FluentValidation;
using TorteNo.Platform.Models.Dto.Input.ProjectManagement;

namespace TorteNo.Platform.ProjectManagment.Validators;

/// <summary>
/// Класс представляет валидатор для исполнителей задачи проекта.
/// </summary>
public class ProjectTaskExecutorValidator : AbstractValidator<ProjectTaskExecutorInput>
{
    /// <summary>
    /// Конструктор.
    /// </summary>
    public ProjectTaskExecutorValidator()
    {
        // Zero fails as well as negative values, so an id left at its default value is reported as
        // not passed.
        RuleFor(p => p.ProjectId)
            .Must(p => p > 0).WithMessage("Id проекта не передан.");
        
        RuleFor(p => p.ProjectTaskId)
            .NotNull().WithMessage("Id задач проекта не передан.").NotEmpty().WithMessage("Id задач проекта не передан.");
        
        RuleFor(p => p.ExecutorId)
            .Must(p => p > 0).WithMessage("Id исполнителя задачи не передан.");
    }
}
