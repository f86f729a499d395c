/*
 * Validates a sprint rename: the new name must be non-empty, and both the sprint-in-project id and
 * the project id must be greater than zero.
 */
using FluentValidation;
using TorteNo.Platform.Models.Dto.Input.ProjectManagement;

namespace TorteNo.Platform.ProjectManagement.Validators;

/// <summary>
/// Класс валидатора обновления названия спринта.
/// </summary>
public class UpdateSprintNameValidator : AbstractValidator<UpdateSprintNameInput>
{
    /// <summary>
    /// Конструктор.
    /// </summary>
    public UpdateSprintNameValidator()
    {
		RuleFor(p => p.SprintName)
			.NotNull()
			.WithMessage("Название спринта не передано или невалидно.")
			.NotEmpty()
			.WithMessage("Название спринта не передано или невалидно.");
		
		// Ids of 0 or below fail; for example, a ProjectSprintId of 0 gives the sprint message
		// even when the name is valid.
		RuleFor(p => p.ProjectSprintId)
			.Must(p => p > 0)
			.WithMessage("Id спринта в рамках проекта не передан.");
		
		RuleFor(p => p.ProjectId)
			.Must(p => p > 0)
			.WithMessage("Id проекта не передан.");
    }
}
