/*
 * FluentValidation rules for a task change require a positive project id and a task id value that
 * is neither null nor empty, and each failing rule adds its own message.
 */
using FluentValidation;
using TorteNo.Platform.Models.Dto.Input.ProjectManagement;

namespace TorteNo.Platform.ProjectManagment.Validators;

/// <summary>
/// Валидатор изменения задачи.
/// </summary>
public class BaseChangeTaskValidator : AbstractValidator<BaseChangeTaskInput>
{
    /// <summary>
    /// Конструктор.
    /// </summary>
    public BaseChangeTaskValidator()
    {
        // A default of 0 fails, as does any negative id.
        RuleFor(p => p.ProjectId)
            .Must(p => p > 0)
            .WithMessage("Id проекта не передан.");
        
        // NotEmpty also rejects values that NotNull lets through, such as a type's default value
        // or an empty collection.
        RuleFor(p => p.TaskId)
            .NotNull().WithMessage("Id задач проекта не передан.")
            .NotEmpty().WithMessage("Id задач проекта не передан.");
    }
}
