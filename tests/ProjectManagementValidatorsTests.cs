/*
 * Tests the sprint, role and folder validators. Each test builds a passing input, checks IsValid,
 * then zeroes or blanks one field and compares the messages that come back. Messages reduces a
 * ValidationResult to its distinct error texts, so repeated failures with the same text count
 * once. The sibling task test class imports it with using static. Assert.Equal compares the arrays
 * element by element, so each expected array also fixes the order in which failures are reported.
 */
using FluentValidation.Results;
using TorteNo.Platform.Models.Dto.Input.ProjectManagement;
using TorteNo.Platform.ProjectManagement.Validators;
using Xunit;

namespace TorteNo.Platform.Tests;

/// <summary>
/// Тесты валидаторов спринтов, ролей и папок.
/// </summary>
public class ProjectManagementValidatorsTests
{
    /// <summary>
    /// Различные сообщения ошибок результата валидации.
    /// </summary>
    internal static string[] Messages(ValidationResult result) =>
        result.Errors.Select(e => e.ErrorMessage).Distinct().ToArray();

    /// <summary>
    /// Исполнитель спринта: без исполнителя валидация не проходит.
    /// </summary>
    [Fact]
    public void SprintExecutor()
    {
        var validator = new InsertOrUpdateSprintExecutorValidator();
        var input = new InsertOrUpdateSprintExecutorInput { ExecutorId = 3, ProjectSprintId = 2, ProjectId = 1 };
        // The fully set input must pass first, so the later failure can only come from the one
        // field changed after it.
        Assert.True(validator.Validate(input).IsValid);

        // Zero, the default for long, stands for a missing executor, and the other ids stay set,
        // so exactly one distinct message is expected.
        input.ExecutorId = 0;
        Assert.Equal(["Id исполнителя задачи не передан."], Messages(validator.Validate(input)));
    }

    /// <summary>
    /// Наблюдатели спринта: без Id наблюдателей валидация не проходит.
    /// </summary>
    [Fact]
    public void SprintWatchers()
    {
        var validator = new InsertOrUpdateSprintWatchersValidator();
        var input = new InsertOrUpdateSprintWatchersInput { WatcherIds = [5], ProjectSprintId = 2, ProjectId = 1 };
        Assert.True(validator.Validate(input).IsValid);

        input.ProjectSprintId = 0;
        Assert.Equal(["Id спринта в рамках проекта не передан."], Messages(validator.Validate(input)));
    }

    /// <summary>
    /// Пустой и отсутствующий список наблюдателей.
    /// </summary>
    [Fact]
    public void SprintWatchersNullOrEmpty()
    {
        var validator = new InsertOrUpdateSprintWatchersValidator();
        // A null list and an empty array must both give the same single watcher message, so absent
        // and empty lists are treated alike.
        foreach (var watcherIds in new[] { null, Array.Empty<long>() })
        {
            var input = new InsertOrUpdateSprintWatchersInput { WatcherIds = watcherIds, ProjectSprintId = 2, ProjectId = 1 };
            Assert.Equal(["Id наблюдателя задачи не передан."], Messages(validator.Validate(input)));
        }
    }

    /// <summary>
    /// Планирование спринта: без проекта и с пустым названием.
    /// </summary>
    [Fact]
    public void PlaningSprint()
    {
        var validator = new PlaningSprintValidator();
        Assert.True(validator.Validate(new PlaningSprintInput { SprintName = "Спринт 1", ProjectId = 1 }).IsValid);
        // ProjectId is omitted and stays 0, which must give only the project message.
        Assert.Equal(["Id проекта не передан."],
            Messages(validator.Validate(new PlaningSprintInput { SprintName = "Спринт 1" })));
        Assert.Equal(["Не передано название спринта."],
            Messages(validator.Validate(new PlaningSprintInput { SprintName = "", ProjectId = 1 })));
    }

    /// <summary>
    /// Роли: корректный список, роль или пользователь без Id, отсутствующий список.
    /// </summary>
    [Fact]
    public void Roles()
    {
        var validator = new ProjectManagementRoleValidator();
        // Wraps the given roles with ProjectId 1 and CompanyId 2, so that only the role entries
        // vary between cases.
        UpdateRoleInput Input(params RoleInput[] roles) => new() { Roles = roles, ProjectId = 1, CompanyId = 2 };
        var good = new RoleInput { RoleId = 1, UserId = 1 };
        Assert.True(validator.Validate(Input(good, new RoleInput { RoleId = 2, UserId = 3 })).IsValid);

        // One entry without RoleId sits beside a valid one, and only the role message is expected.
        Assert.Equal(["Id роли не передан."],
            Messages(validator.Validate(Input(good, new RoleInput { UserId = 3 }))));
        Assert.Equal(["Id пользователя не передан."],
            Messages(validator.Validate(Input(good, new RoleInput { RoleId = 2 }))));
        // Roles is left null and CompanyId is 0, and the distinct messages must come as role,
        // user, then company, in that order.
        Assert.Equal(["Id роли не передан.", "Id пользователя не передан.", "Id компании не передан."],
            Messages(validator.Validate(new UpdateRoleInput { ProjectId = 1 })));
    }

    /// <summary>
    /// Описание спринта: пустое описание не проходит.
    /// </summary>
    [Fact]
    public void SprintDetails()
    {
        var validator = new UpdateSprintDetailsValidator();
        var input = new UpdateSprintDetailsInput { SprintDetails = "Цель", ProjectSprintId = 2, ProjectId = 1 };
        Assert.True(validator.Validate(input).IsValid);

        input.SprintDetails = null;
        Assert.Equal(["Описание спринта не передано или невалидно."], Messages(validator.Validate(input)));
    }

    /// <summary>
    /// Название спринта: пустое название не проходит.
    /// </summary>
    [Fact]
    public void SprintName()
    {
        var validator = new UpdateSprintNameValidator();
        var input = new UpdateSprintNameInput { SprintName = "Спринт 2", ProjectSprintId = 2, ProjectId = 1 };
        Assert.True(validator.Validate(input).IsValid);

        // A single space must fail like a missing name, so the check rejects whitespace and not
        // just null or empty text.
        input.SprintName = " ";
        Assert.Equal(["Название спринта не передано или невалидно."], Messages(validator.Validate(input)));
    }

    /// <summary>
    /// Папки: каждый Id, равный нулю, даёт своё сообщение.
    /// </summary>
    [Theory]
    [InlineData(1, 1, null)]
    [InlineData(0, 1, "Id проекта не передан.")]
    [InlineData(1, 0, "Id папки не передан.")]
    public void TreeItemFolder(long projectId, long folderId, string message)
    {
        // The tuple is (projectId, folderId), and each row zeroes at most one element. A null
        // message means an empty error array is expected.
        var result = new GetTreeItemFolderValidator().Validate((projectId, folderId));
        Assert.Equal(message is null ? [] : [message], Messages(result));
    }

    /// <summary>
    /// Спринт: каждый Id, равный нулю, даёт своё сообщение.
    /// </summary>
    [Theory]
    [InlineData(1, 1, null)]
    [InlineData(0, 1, "Id спринта в рамках проекта не передан.")]
    [InlineData(1, 0, "Id проекта не передан.")]
    public void Sprint(long projectSprintId, long projectId, string message)
    {
        // The tuple order here is (projectSprintId, projectId), so a zero in the first slot must
        // give the sprint message.
        var result = new SprintValidator().Validate((projectSprintId, projectId));
        Assert.Equal(message is null ? [] : [message], Messages(result));
    }
}
