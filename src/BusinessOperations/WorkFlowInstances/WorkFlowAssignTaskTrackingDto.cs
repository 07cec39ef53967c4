/*
 * Tracks one task assignment inside a workflow instance. It records the node task and node it
 * belongs to, the business record, page and view, the owner and the executor. It also holds
 * timing, priority and how the task finished.
 */
using Volo.Abp.Application.Dtos;
using MideMex.MidaLia.SystemDictionaries.WorkFlows.WorkFlowInstances;

namespace MideMex.MidaLia.BusinessOperations.WorkFlowInstances;

public class WorkFlowAssignTaskTrackingDto
{
    /* 任务分配 */
    public Guid WorkFlowInstanceId { get; set; }
    /// <summary>
    /// Links this assignment to its node task; WorkFlowNodeTaskTrackingDto collects these records
    /// in WorkFlowAssignTasks.
    /// </summary>
    public Guid WorkFlowNodeTaskId { get; set; }

    public Guid WorkFlowNodeId { get; set; }
    public Guid BusinessDataId { get; set; }
    // 业务页面Id
    public Guid BusinessPageId { get; set; }
    // 业务视图Id
    public Guid BusinessViewId { get; set; }
    
    public Guid OwnerId { get; set; }
    public string Owner { get; set; }
    public DateTime TaskStartTime { get; set; }
    public AssignTaskType AssignTaskType { get; set; }
    public Guid? ExecutorId { get; set; }
    public string Executor { get; set; }
    public int Priority { get; set; }
    public DateTime? FinishTime { get; set; }
    public bool IsFinished { get; set; }
    public TaskFinishType? TaskFinishType { get; set; }
    public string DecisionOpinion { get; set; }
    public string Remark { get; set; }
}
