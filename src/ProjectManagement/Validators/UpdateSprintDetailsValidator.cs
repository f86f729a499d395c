/*
 * Validates a sprint description update: the details must be non-empty, and the sprint-in-project
 * and project ids must be positive.
 */
using FluentValidation;
using TorteNo.Platform.Models.Dto.Input.ProjectManagement;

namespace TorteNo.Platform.ProjectManagement.Validators;

/// <summary>
/// Класс валидатора обновления описания спринта.
/// </summary>
public class UpdateSprintDetailsValidator : AbstractValidator<UpdateSprintDetailsInput>
{
    /// <summary>
    /// Конструктор.
    /// </summary>
    public UpdateSprintDetailsValidator()
    {
		// Both steps share one message, so callers see the same text whether the details are null,
		// empty or whitespace.
		RuleFor(p => p.SprintDetails)
			.NotNull()
			.WithMessage("Описание спринта не передано или невалидно.")
			.NotEmpty()
			.WithMessage("Описание спринта не передано или невалидно.");
		
		RuleFor(p => p.ProjectSprintId)
			.Must(p => p > 0)
			.WithMessage("Id спринта в рамках проекта не передан.");
		
		RuleFor(p => p.ProjectId)
			.Must(p => p > 0)
			.WithMessage("Id проекта не передан.");
    }
}
