/*
 * Checks input that assigns an executor to a sprint within a project: all three identifiers must
 * be greater than zero, and each one that fails adds its own message.
 */
using FluentValidation;
using TorteNo.Platform.Models.Dto.Input.ProjectManagement;

namespace TorteNo.Platform.ProjectManagement.Validators;

/// <summary>
/// Валидатор добавления или изменения исполнителя задачи.
/// </summary>
public class InsertOrUpdateSprintExecutorValidator : AbstractValidator<InsertOrUpdateSprintExecutorInput>
{
	/// <summary>
	/// Конструктор.
	/// </summary>
	public InsertOrUpdateSprintExecutorValidator()
	{
		// A value of zero or below fails this rule.
		RuleFor(p => p.ExecutorId)
			.Must(p => p > 0)
			.WithMessage("Id исполнителя задачи не передан.");
		
		RuleFor(p => p.ProjectSprintId)
			.Must(p => p > 0)
			.WithMessage("Id спринта в рамках проекта не передан.");
		
		RuleFor(p => p.ProjectId)
			.Must(p => p > 0)
			.WithMessage("Id проекта не передан.");
	}
}
