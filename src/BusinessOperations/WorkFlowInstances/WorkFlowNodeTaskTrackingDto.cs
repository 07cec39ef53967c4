/*
 * Tracks one activation of a workflow node inside an instance. It holds the node and its title,
 * the business record, page and view, the node status and the next node Id. It also holds the
 * activation and finish times and the assignments made for the node.
 */
using Volo.Abp.Application.Dtos;
using MideMex.MidaLia.SystemDictionaries.WorkFlows.WorkFlowInstances;

namespace MideMex.MidaLia.BusinessOperations.WorkFlowInstances;
// Dtos/NodeTaskTrackingDto.cs (节点任务追踪)
public class WorkFlowNodeTaskTrackingDto: EntityDto<Guid>
{
    public Guid WorkFlowInstanceId { get; set; }
    public Guid WorkFlowNodeId { get; set; }

    public string WorkFlowNodeTitle { get; set; }

    // 业务数据Id
    public Guid BusinessDataId { get; set; }

    // 业务页面Id
    public Guid BusinessPageId { get; set; }
    // 业务视图Id
    public Guid BusinessViewId { get; set; }
    public WorkFlowNodeStatus WorkFlowNodeStatus { get; set; }
    public Guid? NextNodeId { get; set; }
    public DateTime ActivationTime { get; set; }
    public DateTime? FinishTime { get; set; }

    public List<WorkFlowAssignTaskTrackingDto> WorkFlowAssignTasks { get; set; } = new();
}
