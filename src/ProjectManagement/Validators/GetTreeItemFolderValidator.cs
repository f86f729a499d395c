using FluentValidation;

namespace TorteNo.Platform.ProjectManagement.Validators;

/// <summary>
/// Класс валидатора фильтров получения папок.
/// </summary>
public class GetTreeItemFolderValidator : AbstractValidator<(long projectId, long folderId)>
{
	/// <summary>
	/// Конструктор.
	/// </summary>
	public GetTreeItemFolderValidator()
	{
		RuleFor(p => p.projectId)
			.Must(p => p > 0)
			.WithMessage("Id проекта не передан.");
		
		RuleFor(p => p.folderId)
			.Must(p => p > 0)
			.WithMessage("Id папки не передан.");
	}
}
