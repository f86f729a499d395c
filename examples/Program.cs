/*
 * Runs two validators against sample inputs and prints each result. Each result gets a title line
 * with a verdict, then one indented line per reported property name and message.
 */
using FluentValidation.Results;
using TorteNo.Platform.Models.Dto.Input.ProjectManagement;
using TorteNo.Platform.ProjectManagement.Validators;
using TorteNo.Platform.ProjectManagment.Validators;

namespace TorteNo.Platform.Example;

/// <summary>
/// Пример: проверка верного и ошибочного входа двумя валидаторами.
/// </summary>
public static class Program
{
    /// <summary>
    /// Точка входа.
    /// </summary>
    public static void Main()
    {
        var sprintValidator = new UpdateSprintNameValidator();
        Print("Верное название спринта", sprintValidator.Validate(
            new UpdateSprintNameInput { SprintName = "Спринт 1", ProjectSprintId = 1, ProjectId = 1 }));
        // The name is empty and ProjectId is left at its default 0, so this input leaves two
        // fields unset at once.
        Print("Пустое название спринта без проекта", sprintValidator.Validate(
            new UpdateSprintNameInput { SprintName = "", ProjectSprintId = 1 }));

        var commentValidator = new TaskCommentValidator();
        // Only the two text fields are empty here, while ProjectId is set.
        Print("Комментарий без задачи и текста", commentValidator.Validate(
            new TaskCommentInput { ProjectTaskId = "", ProjectId = 1, Comment = "" }));
    }

    private static void Print(string title, ValidationResult result)
    {
        Console.WriteLine($"{title}: {(result.IsValid ? "верно" : "ошибки")}");
        foreach (var error in result.Errors)
        {
            // A valid result has no entries in Errors, so only the verdict line is printed for it.
            Console.WriteLine($"  {error.PropertyName}: {error.ErrorMessage}");
        }
    }
}
