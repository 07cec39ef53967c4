/*
 * Carries the workflow runtime requests and results: starting an instance for a business record,
 * adding, finishing, transferring or redirecting an assigned task, paging task and instance lists,
 * and returning task, node and instance views. Every task action names its target task through a
 * required AssignTaskId. Output types derive from ABP entity DTOs and so carry an Id. The C#
 * required modifier forces object initializers to set those members.
 */
using System;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;
using MideMex.MidaLia.BusinessDefinitions.WorkFlows;
using MideMex.MidaLia.Operators;
using MideMex.MidaLia.SystemDictionaries.WorkFlows;
using MideMex.MidaLia.SystemDictionaries.WorkFlows.WorkFlowInstances;

namespace MideMex.MidaLia.BusinessOperations.WorkFlowInstances;

public class AddAssignTaskDto
{
    public required Guid AssignTaskId { get; set; }
    public string? Remark { get; set; }
    /// <summary>
    /// Defaults to a fresh SysOperator, so it is not null unless a caller sets null explicitly.
    /// </summary>
    public SysOperator SysOperator { get; set; } = new SysOperator();
}

public class FinishAssignTaskDto
{
    public required Guid AssignTaskId { get; set; }
    public string? Remark { get; set; }
    public string? DecisionOpinion { get; set; }
    /// <summary>
    /// Nullable, so a finish request may omit the next node; only AssignTaskId must be given.
    /// </summary>
    public Guid? NextNodeId { get; set; }
}

/// <summary>
/// Paging and sorting come from ABP's PagedAndSortedResultRequestDto. The added filters are all
/// nullable and can be left unset.
/// </summary>
public class GetListAssignTaskDto : PagedAndSortedResultRequestDto
{
    public string? WorkFlowTitle { get; set; }
    public string? WorkFlowName { get; set; }
    public string? WorkFlowNodeTitle { get; set; }

    public AssignTaskType? AssignTaskType { get; set; }
    public bool? IsFinished { get; set; }
}

public class GetListInstanceDto : PagedAndSortedResultRequestDto
{
    public string? Title { get; set; }

    /// <summary>
    /// Nullable, so an instance list request can leave the status filter out.
    /// </summary>
    public WorkFlowInstanceStatus? WorkFlowInstanceStatus { get; set; }
}

/// <summary>
/// Unlike finishing a task, a jump request must name its target node as well as the task.
/// </summary>
public class GoToNodeDto
{
    public required Guid AssignTaskId { get; set; }
    public required Guid GoToNodeId { get; set; }
    public string? Remark { get; set; }
}

public class OutNodeTaskDto : EntityDto<Guid>
{
    public required string Title { get; set; }
    public required string Code { get; set; }
    public required WorkFlowNodeType WorkFlowNodeType { get; set; }
}

/// <summary>
/// Has the same members as OutNodeTaskDto plus the node's buttons.
/// </summary>
public class OutWorkFlowNodeDto : EntityDto<Guid>
{
    public required string Title { get; set; }
    public required string Code { get; set; }
    public required WorkFlowNodeType WorkFlowNodeType { get; set; }

    /// <summary>
    /// Starts as an empty list, so callers can add buttons without a null check.
    /// </summary>
    public List<WorkFlowNodeButtonDto> WorkFlowNodeButtons { get; set; } = new();
}

public class StartUpDto
{
    public required Guid WorkFlowId { get; set; }

    public required Guid BusinessDataId { get; set; }
}

public class TransferTaskDto
{
    public required Guid AssignTaskId { get; set; }
    /// <summary>
    /// The user receiving the task is required; the remark is optional.
    /// </summary>
    public required Guid UserId { get; set; }
    public string? Remark { get; set; }
}

/// <summary>
/// Flattens one assigned task together with its instance, node, workflow titles, owner and
/// initiator into a single row for task lists.
/// </summary>
public class WorkFlowAssignTaskDto : EntityDto<Guid>
{
    public required Guid WorkFlowInstanceId { get; set; }
    public required Guid WorkFlowNodeTaskId { get; set; }
    public required Guid WorkFlowNodeId { get; set; }
    public required string WorkFlowTitle { get; set; }
    public required string WorkFlowName { get; set; }
    public required string WorkFlowNodeTitle { get; set; }

    /// <summary>
    /// 业务数据Id
    /// </summary>
    public required Guid BusinessDataId { get; set; }

    /// <summary>
    /// 业务数据页面Id
    /// </summary>
    public required Guid BusinessPageId { get; set; }

    /// <summary>
    /// 业务数据视图Id
    /// </summary>
    public required Guid BusinessViewId { get; set; }

    /// <summary>
    /// 任务拥有者
    /// </summary>
    public required Guid OwnerId { get; set; }
    /// <summary>
    /// Only the id is required; the display name may be missing.
    /// </summary>
    public string? Owner { get; set; }

    /// <summary>
    /// 任务站位时间
    /// </summary>
    public required DateTime TaskStartTime { get; set; }

    /// <summary>
    /// 流程开始时间
    /// </summary>
    public required DateTime WorkFlowStartTime { get; set; }

    /// <summary>
    /// 流程发起人Id
    /// </summary>
    public required Guid StartUserId { get; set; }

    /// <summary>
    /// 流程发起人名称
    /// </summary>
    public required string StartUserName { get; set; }

    /// <summary>
    /// 任务分配类型
    /// </summary>
    public AssignTaskType AssignTaskType { get; set; }

    /// <summary>
    /// 任务执行人Id
    /// </summary>
    public Guid? ExecutorId { get; set; }
    /// <summary>
    /// Both executor id and name are nullable and may be absent.
    /// </summary>
    public string? Executor { get; set; }

    /// <summary>
    /// 完成时间
    /// </summary>
    public DateTime? FinishTime { get; set; }

    /// <summary>
    /// Sits alongside the nullable FinishTime and TaskFinishType, which have no value until a
    /// finish is recorded.
    /// </summary>
    public bool IsFinished { get; set; }

    /// <summary>
    /// 完成任务类型
    /// </summary>
    public TaskFinishType? TaskFinishType { get; set; }
    public string? DecisionOpinion { get; set; }
    public string? Remark { get; set; }
}

/// <summary>
/// The ExtensibleAuditedEntityDto base adds creation and modification audit fields and
/// ExtraProperties to the instance view.
/// </summary>
public class WorkFlowInstanceDto : ExtensibleAuditedEntityDto<Guid>
{
    /// <summary>
    /// Title, InitiatorName and InvestigatorName are non-nullable strings without initializers, so
    /// they stay null until mapped.
    /// </summary>
    public string Title { get; set; }

    public Guid BusinessDataId { get; set; }
    public Guid BusinessPageId { get; set; }
    public Guid BusinessViewId { get; set; }
    public Guid WorkFlowDefinitionId { get; set; }
    /// <summary>
    /// The two parent ids and ParentWorkFlowTitle are nullable together; they describe a link to a
    /// parent instance when one exists.
    /// </summary>
    public Guid? ParentInstanceId { get; set; }
    public Guid? ParentNodeTaskId { get; set; }
    public string? ParentWorkFlowTitle { get; set; }

    /// <summary>
    /// 工作流实例状态
    /// </summary>
    public WorkFlowInstanceStatus WorkFlowInstanceStatus { get; set; }

    /// <summary>
    /// 流程发起人
    /// </summary>
    public Guid Initiator { get; set; }
    public string InitiatorName { get; set; }

    /// <summary>
    /// 发起时间
    /// </summary>
    public DateTime StartTime { get; set; }

    /// <summary>
    /// 调查人员
    /// </summary>
    public Guid Investigator { get; set; }
    public string InvestigatorName { get; set; }

    /// <summary>
    /// 结束时间 ，流程结束时，对调查人员后期应该不可以追加，变更时间
    /// </summary>
    public DateTime? FinishTime { get; set; }
}
