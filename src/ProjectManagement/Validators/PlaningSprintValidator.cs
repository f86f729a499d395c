/*
 * Checks a sprint planning input: the sprint name must be present and not empty, and the project
 * id must be positive.
 */
using FluentValidation;
using TorteNo.Platform.Models.Dto.Input.ProjectManagement;

namespace TorteNo.Platform.ProjectManagement.Validators;

/// <summary>
/// Класс валидатора планирования спринта.
/// </summary>
public class PlaningSprintValidator : AbstractValidator<PlaningSprintInput>
{
	/// <summary>
	/// Конструктор.
	/// </summary>
	public PlaningSprintValidator()
	{
		// NotEmpty also rejects empty and whitespace-only strings, and both steps report the same
		// message.
		RuleFor(p => p.SprintName)
			.NotNull()
			.WithMessage("Не передано название спринта.")
			.NotEmpty()
			.WithMessage("Не передано название спринта.");
		
		RuleFor(p => p.ProjectId)
			.Must(p => p > 0)
			.WithMessage("Id проекта не передан.");
	}
}
