/*
 * Validates role updates: each role entry needs positive role and user ids, and the project and
 * company ids must be positive.
 */
using FluentValidation;
using TorteNo.Platform.Models.Dto.Input.ProjectManagement;

namespace TorteNo.Platform.ProjectManagement.Validators;

/// <summary>
/// Класс валидатора ролей администрирования PM.
/// </summary>
public class ProjectManagementRoleValidator : AbstractValidator<UpdateRoleInput>
{
	/// <summary>
	/// Конструктор.
	/// </summary>
	public ProjectManagementRoleValidator()
	{
		// These rules target the whole object, so each predicate checks Roles for null itself; a
		// null list fails both role rules, while an empty list passes because All over no items is
		// true.
		RuleFor(p => p)
			.Must(p => p.Roles is not null && p.Roles.All(x => x.RoleId > 0))
			.WithMessage("Id роли не передан.");
		
		RuleFor(p => p)
			.Must(p => p.Roles is not null && p.Roles.All(x => x.UserId > 0))
			.WithMessage("Id пользователя не передан.");
		
		RuleFor(p => p)
			.Must(p => p.ProjectId > 0)
			.WithMessage("Id проекта не передан.");
		
		RuleFor(p => p)
			.Must(p => p.CompanyId > 0)
			.WithMessage("Id компании не передан.");
	}
}
