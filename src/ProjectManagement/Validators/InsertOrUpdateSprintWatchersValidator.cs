/*
 * Validates input that sets watchers for a sprint: the watcher id collection must be non-empty,
 * and the sprint and project ids must be positive, with one message for each failing rule.
 */
using FluentValidation;
using TorteNo.Platform.Models.Dto.Input.ProjectManagement;

namespace TorteNo.Platform.ProjectManagement.Validators;

/// <summary>
/// Валидатор для добавления или изменения наблюдателей задачи.
/// </summary>
public class InsertOrUpdateSprintWatchersValidator : AbstractValidator<InsertOrUpdateSprintWatchersInput>
{
	/// <summary>
	/// Конструктор.
	/// </summary>
	public InsertOrUpdateSprintWatchersValidator()
	{
		// The null check comes first so Any is never called on a null collection; an empty
		// collection fails as well.
		RuleFor(p => p.WatcherIds)
			.Must(p => p is not null && p.Any())
			.WithMessage("Id наблюдателя задачи не передан.");
		
		RuleFor(p => p.ProjectSprintId)
			.Must(p => p > 0)
			.WithMessage("Id спринта в рамках проекта не передан.");
		
		RuleFor(p => p.ProjectId)
			.Must(p => p > 0)
			.WithMessage("Id проекта не передан.");
	}
}
