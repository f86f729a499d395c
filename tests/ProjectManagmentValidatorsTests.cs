using TorteNo.Platform.Models.Dto.Input.ProjectManagement;
using TorteNo.Platform.Models.Dto.Input.Search.ProjectManagment;
using TorteNo.Platform.Models.Enums;
using TorteNo.Platform.ProjectManagment.Validators;
using Xunit;
using static TorteNo.Platform.Tests.ProjectManagementValidatorsTests;

namespace TorteNo.Platform.Tests;

/// <summary>
/// Тесты валидаторов задач, связей, комментариев и поиска.
/// </summary>
public class ProjectManagmentValidatorsTests
{
    private const string TaskIdMessage = "Id задач проекта не передан.";
    private const string LinkSourceMessage = "Id задачи, от которой исходит связь не передана.";
    private const string LinkTypeMessage = "Значение не является допустимым типом связи.";

    /// <summary>
    /// Доступная связь: без Id задачи валидация не проходит.
    /// </summary>
    [Fact]
    public void AvailableTaskLink()
    {
        var validator = new AvailableTaskLinkValidator();
        Assert.True(validator.Validate((1, LinkTypeEnum.DependentOn)).IsValid);
        Assert.Equal([LinkSourceMessage], Messages(validator.Validate((0, LinkTypeEnum.Blocked))));
    }

    /// <summary>
    /// Разрыв связи: без Id разрываемой задачи валидация не проходит.
    /// </summary>
    [Fact]
    public void RemoveTaskLink()
    {
        var validator = new RemoveTaskLinkValidator();
        var input = new RemoveTaskLinkInput
        {
            ProjectId = 1, LinkType = LinkTypeEnum.ToConnect, CurrentTaskId = "PM-1", RemovedLinkId = "PM-2"
        };
        Assert.True(validator.Validate(input).IsValid);

        input.RemovedLinkId = "";
        Assert.Equal(["Id задачи проекта для разрыва связи не передан."],
            Messages(validator.Validate(input)));
    }

    /// <summary>
    /// Тип связи вне перечисления не проходит ни в одном из валидаторов связей.
    /// </summary>
    [Fact]
    public void LinkTypeOutsideEnum()
    {
        var linkType = (LinkTypeEnum)7;
        Assert.Equal([LinkTypeMessage], Messages(new AvailableTaskLinkValidator().Validate((1, linkType))));

        var input = new RemoveTaskLinkInput { ProjectId = 1, LinkType = linkType, CurrentTaskId = "PM-1", RemovedLinkId = "PM-2" };
        Assert.Equal([LinkTypeMessage], Messages(new RemoveTaskLinkValidator().Validate(input)));
    }

    /// <summary>
    /// Изменение задачи: без проекта и с Id задачи из одних пробелов.
    /// </summary>
    [Fact]
    public void BaseChangeTask()
    {
        var validator = new BaseChangeTaskValidator();
        Assert.True(validator.Validate(new BaseChangeTaskInput { ProjectId = 1, TaskId = "PM-1" }).IsValid);
        Assert.Equal(["Id проекта не передан."], Messages(validator.Validate(new BaseChangeTaskInput { TaskId = "PM-1" })));
        Assert.Equal([TaskIdMessage], Messages(validator.Validate(new BaseChangeTaskInput { ProjectId = 1, TaskId = "  " })));
    }

    /// <summary>
    /// Изменение статуса: без задачи и с незаданным Id статуса.
    /// </summary>
    [Fact]
    public void ChangeTaskStatus()
    {
        var validator = new ChangeTaskStatusValidator();
        var input = new ChangeTaskStatusInput { ProjectId = 1, TaskId = "PM-1", ChangeStatusId = 4 };
        Assert.True(validator.Validate(input).IsValid);

        input.TaskId = null;
        Assert.Equal([TaskIdMessage], Messages(validator.Validate(input)));

        input.TaskId = "PM-1";
        input.ChangeStatusId = 0;
        Assert.Equal(["Id статуса задачи не передан."], Messages(validator.Validate(input)));
    }

    /// <summary>
    /// Исполнитель задачи: без исполнителя валидация не проходит.
    /// </summary>
    [Fact]
    public void ProjectTaskExecutor()
    {
        var validator = new ProjectTaskExecutorValidator();
        Assert.True(validator.Validate(new ProjectTaskExecutorInput { ProjectId = 1, ProjectTaskId = "PM-1", ExecutorId = 2 }).IsValid);
        Assert.Equal(["Id исполнителя задачи не передан."],
            Messages(validator.Validate(new ProjectTaskExecutorInput { ProjectId = 1, ProjectTaskId = "PM-1" })));
    }

    /// <summary>
    /// Тег задачи: без тега валидация не проходит.
    /// </summary>
    [Fact]
    public void ProjectTaskTag()
    {
        var validator = new ProjectTaskTagValidator();
        Assert.True(validator.Validate(new ProjectTaskTagInput { ProjectId = 1, ProjectTaskId = "PM-1", TagId = 2 }).IsValid);
        Assert.Equal(["Id тега задачи не передан."],
            Messages(validator.Validate(new ProjectTaskTagInput { ProjectId = 1, ProjectTaskId = "PM-1" })));
    }

    /// <summary>
    /// Наблюдатель задачи: без задачи валидация не проходит.
    /// </summary>
    [Fact]
    public void ProjectTaskWatcher()
    {
        var validator = new ProjectTaskWatcherValidator();
        Assert.True(validator.Validate(new ProjectTaskWatcherInput { ProjectId = 1, ProjectTaskId = "PM-1", WatcherId = 2 }).IsValid);
        Assert.Equal([TaskIdMessage],
            Messages(validator.Validate(new ProjectTaskWatcherInput { ProjectId = 1, WatcherId = 2 })));
    }

    /// <summary>
    /// Комментарий: пустой текст не проходит.
    /// </summary>
    [Fact]
    public void TaskComment()
    {
        var validator = new TaskCommentValidator();
        var input = new TaskCommentInput { ProjectTaskId = "PM-1", ProjectId = 1, Comment = "Готово" };
        Assert.True(validator.Validate(input).IsValid);

        input.Comment = "";
        Assert.Equal(["Не передан комментарий задачи."], Messages(validator.Validate(input)));
    }

    /// <summary>
    /// Существующий комментарий: без Id комментария валидация не проходит.
    /// </summary>
    [Fact]
    public void TaskCommentExtended()
    {
        var validator = new TaskCommentExtendedValidator();
        var input = new TaskCommentExtendedInput { ProjectTaskId = "PM-1", ProjectId = 1, Comment = "Готово", CommentId = 3 };
        Assert.True(validator.Validate(input).IsValid);

        input.CommentId = 0;
        Assert.Equal(["Не передан Id комментария задачи."], Messages(validator.Validate(input)));
    }

    /// <summary>
    /// Поиск задач: без текста, с пустым и незаданным списком проектов.
    /// </summary>
    [Fact]
    public void SearchTask()
    {
        var validator = new SearchTaskValidator();
        Assert.True(validator.Validate(new SearchTaskInput { ProjectIds = [1], SearchText = "отчёт" }).IsValid);
        Assert.Equal(["Поисковый текст не передан."], Messages(validator.Validate(new SearchTaskInput { ProjectIds = [1] })));
        Assert.Equal(["Id проекта не передан."],
            Messages(validator.Validate(new SearchTaskInput { ProjectIds = [], SearchText = "отчёт" })));
        Assert.Equal(["Id проекта не передан."], Messages(validator.Validate(new SearchTaskInput { SearchText = "отчёт" })));
    }

    /// <summary>
    /// Файлы задачи: каждый незаданный элемент даёт своё сообщение.
    /// </summary>
    [Theory]
    [InlineData(1, "PM-1", null)]
    [InlineData(0, "PM-1", LinkSourceMessage)]
    [InlineData(1, null, TaskIdMessage)]
    public void ProjectTaskFile(long id, string taskId, string message)
    {
        var result = new ProjectTaskFileValidator().Validate((id, taskId));
        Assert.Equal(message is null ? [] : [message], Messages(result));
    }

    /// <summary>
    /// Спринт задачи: каждый незаданный элемент даёт своё сообщение.
    /// </summary>
    [Theory]
    [InlineData(1, "PM-1", null)]
    [InlineData(0, "PM-1", "Id проекта не передан.")]
    [InlineData(1, null, TaskIdMessage)]
    public void SprintTask(long projectId, string taskId, string message)
    {
        var result = new SprintTaskValidator().Validate((projectId, taskId));
        Assert.Equal(message is null ? [] : [message], Messages(result));
    }
}
