/*
 * Validates a request linking a tag to a project task: the project and tag ids must be positive
 * and the task id must be present.
 */
using FluentValidation;
using TorteNo.Platform.Models.Dto.Input.ProjectManagement;

namespace TorteNo.Platform.ProjectManagment.Validators;

/// <summary>
/// Класс представляет валидатор для тегов задач проекта.
/// </summary>
public class ProjectTaskTagValidator : AbstractValidator<ProjectTaskTagInput>
{
    /// <summary>
    /// Конструктор.
    /// </summary>
    public ProjectTaskTagValidator()
    {
        RuleFor(p => p.ProjectId)
            .Must(p => p > 0).WithMessage("Id проекта не передан.");
        
        RuleFor(p => p.ProjectTaskId)
            .NotNull().WithMessage("Id задач проекта не передан.").NotEmpty().WithMessage("Id задач проекта не передан.");
        
        // A tag id of 0, the default for an unset number, fails with the tag message.
        RuleFor(p => p.TagId)
            .Must(p => p > 0).WithMessage("Id тега задачи не передан.");
    }
}
