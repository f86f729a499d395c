/*
 * Checks the pair of ids used to fetch a sprint: the tuple's sprint-in-project id and project id
 * must both be greater than zero.
 */
using FluentValidation;

namespace TorteNo.Platform.ProjectManagement.Validators;

/// <summary>
/// Класс валидатора получения спринта.
/// </summary>
public class SprintValidator : AbstractValidator<(long projectSprintId, long projectId)>
{
    /// <summary>
    /// Конструктор.
    /// </summary>
    public SprintValidator()
    {
		// A value of 0 fails with the sprint message.
		RuleFor(p => p.projectSprintId)
			.Must(p => p > 0)
			.WithMessage("Id спринта в рамках проекта не передан.");
		
		RuleFor(p => p.projectId)
			.Must(p => p > 0)
			.WithMessage("Id проекта не передан.");
    }
}
