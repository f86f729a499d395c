/*
 * Validates a pair of a positive numeric id and a non-blank string id for task files.
 */
using FluentValidation;

namespace TorteNo.Platform.ProjectManagment.Validators;

/// <summary>
/// Класс представляет валидатор для файлов задач.
/// </summary>
public class ProjectTaskFileValidator : AbstractValidator<(long, string)>
{
    /// <summary>
    /// Конструктор.
    /// </summary>
    public ProjectTaskFileValidator()
    {
        RuleFor(p => p.Item1)
            .Must(p => p > 0).WithMessage("Id задачи, от которой исходит связь не передана.");
        
        // NotEmpty also rejects whitespace-only strings, so "  " fails here just as an empty
        // string does.
        RuleFor(p => p.Item2)
            .NotNull().WithMessage("Id задач проекта не передан.").NotEmpty().WithMessage("Id задач проекта не передан.");
    }
}
