using FluentValidation;

namespace TorteNo.Platform.ProjectManagment.Validators;

/// <summary>
/// Класс представляет валидатор для спринтов у задач.
/// </summary>
public class SprintTaskValidator : AbstractValidator<(long projectId, string projectTaskId)>
{
    /// <summary>
    /// Конструктор.
    /// </summary>
    public SprintTaskValidator()
    {
        RuleFor(p => p.projectTaskId)
            .NotNull().WithMessage("Id задач проекта не передан.").NotEmpty().WithMessage("Id задач проекта не передан.");
        
        RuleFor(p => p.projectId)
            .Must(p => p > 0).WithMessage("Id проекта не передан.");
    }
}
