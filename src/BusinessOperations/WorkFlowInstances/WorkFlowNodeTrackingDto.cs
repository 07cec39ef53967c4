/*
 * Builds the tracking view of a running workflow. Each node carries its definition settings,
 * finish and current flags, and its node tasks. Each link carries the routes taken over it and
 * whether it is active, and each route step records the instance and the move between nodes.
 * WorkflowTrackingDto holds lists of these nodes and links. Each node holds
 * WorkFlowNodeTaskTrackingDto entries, which in turn hold assignments.
 */
using Volo.Abp.Application.Dtos;
using MideMex.MidaLia.SystemDictionaries.WorkFlows;
using MideMex.MidaLia.SystemDictionaries.WorkFlows.WorkFlowInstances;

namespace MideMex.MidaLia.BusinessOperations.WorkFlowInstances;

// Dtos/NodeTrackingDto.cs (节点追踪)
public class WorkFlowNodeTrackingDto : ExtensibleEntityDto<Guid>
{
    // 工作流节点标题
    public string Title { get; set; }
    // 工作流节点编码
    public string Code { get; set; }
    // 工作流节点类型
    public WorkFlowNodeType WorkFlowNodeType { get; set; }
    // 流入方式
    public InFlowMethod InFlowMethod { get; set; }
    // 流出方式
    public OutFlowMethod OutFlowMethod { get; set; }
    
    // 是否按实际待办状态回写父流程节点的状态
    public bool? IsWaitingResponse { get; set; }
    // 分配任务方式
    public TaskAllocationMethod TaskAllocationMethod { get; set; }

    // 决策完成比率
    public int? DecisionMakingRate { get; set; }

    // 子流程定义Id
    public Guid? SubWorkFlowId { get; set; }
    // 子工作流数据条件Id
    public Guid? SubDataId { get; set; }

    /// <summary>
    /// Starts false until the flag is set explicitly.
    /// </summary>
    public bool IsFinish { get; set; } = false;

    /// <summary>
    /// Starts false; it marks the node the instance is currently on once set.
    /// </summary>
    public bool IsCurrentNode { get; set; } = false;
    
    // 任务列表
    public List<WorkFlowNodeTaskTrackingDto> WorkFlowNodeTasks { get; set; } = new();
}

// Dtos/LinkTrackingDto.cs (节点链接跟踪)
public class WorkFlowNodeLinkTrackingDto : EntityDto<Guid>
{
    // 当前节点定义Id
    public Guid PreviousNodeId { get; set; }
    // 下一节点定义Id
    public Guid NextNodeId { get; set; }

    public string Title { get; set; }

    // 节点链路：任务出现多个选择时，用选择结果排序。
    public List<WorkFlowRouteTrackingDto> WorkFlowRoutes { get; set; } = [];

    // 是否激活
    public bool IsActivate { get; set; }
}

// Dtos/RouteTrackingDto.cs (执行链路跟踪)
public class WorkFlowRouteTrackingDto : EntityDto<Guid>
{
    public Guid WorkFlowInstanceId { get; set; }
    /// <summary>
    /// Nullable, so a route step can be recorded without a current node, unlike NextWorkFlowNodeId,
    /// which always holds a Guid.
    /// </summary>
    public Guid? CurrentWorkFlowNodeId { get; set; }
    public Guid NextWorkFlowNodeId { get; set; }
    public ActivationType ActivationType { get; set; }
}
