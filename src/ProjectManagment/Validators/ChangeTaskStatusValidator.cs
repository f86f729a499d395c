/*
 * FluentValidation rules for a task status change require a positive project id, plus a target
 * status id and a task id value that are neither null nor empty, and each failing rule adds its
 * own message.
 */
using FluentValidation;
using TorteNo.Platform.Models.Dto.Input.ProjectManagement;

namespace TorteNo.Platform.ProjectManagment.Validators;

/// <summary>
/// Валидатор изменения статуса задачи.
/// </summary>
public class ChangeTaskStatusValidator : AbstractValidator<ChangeTaskStatusInput>
{
    /// <summary>
    /// Конструктор.
    /// </summary>
    public ChangeTaskStatusValidator()
    {
        // A default of 0 fails, as does any negative id.
        RuleFor(p => p.ProjectId)
            .Must(p => p > 0)
            .WithMessage("Id проекта не передан.");
        
        // NotEmpty also rejects values that NotNull lets through, such as a type's default value
        // or an empty collection.
        RuleFor(p => p.ChangeStatusId)
            .NotNull().WithMessage("Id статуса задачи не передан.")
            .NotEmpty().WithMessage("Id статуса задачи не передан.");
        
        // This is the same null-and-empty check as for the status id, with a message that names
        // the task ids.
        RuleFor(p => p.TaskId)
            .NotNull().WithMessage("Id задач проекта не передан.")
            .NotEmpty().WithMessage("Id задач проекта не передан.");
    }
}
