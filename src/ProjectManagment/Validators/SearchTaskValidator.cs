/*
 * Validates a task search request: at least one project id and non-empty search text are required.
 */
using FluentValidation;
using TorteNo.Platform.Models.Dto.Input.Search.ProjectManagment;

namespace TorteNo.Platform.ProjectManagment.Validators;

/// <summary>
/// Класс представляет валидатор поиска задач.
/// </summary>
public class SearchTaskValidator : AbstractValidator<SearchTaskInput>
{
    /// <summary>
    /// Конструктор.
    /// </summary>
    public SearchTaskValidator()
    {
        // Null and empty collections both fail, but the ids inside are not checked, so a list
        // holding only 0 passes.
        RuleFor(p => p.ProjectIds)
            .Must(p => p is not null && p.Any()).WithMessage("Id проекта не передан.");
        
        RuleFor(p => p.SearchText)
            .NotNull().WithMessage("Поисковый текст не передан.")
            .NotEmpty().WithMessage("Поисковый текст не передан.");
    }
}
