using FluentValidation;

namespace TorteNo.Platform.ProjectManagment.Validators;

/// <summary>
/// Класс представляет валидатор для спринтов у задач.
/// </summary>
public class SprintTaskValidator : AbstractValidator<(long, string)>
{
    /// <summary>
    /// Конструктор.
    /// </summary>
    public SprintTaskValidator()
    {
        RuleFor(p => p.Item2)
            .NotNull().WithMessage("Id задач проекта не передан.").NotEmpty().WithMessage("Id задач проекта не передан.");
        
        RuleFor(p => p.Item1)
            .Must(p => p > 0).WithMessage("Id проекта не передан.");
    }
}
