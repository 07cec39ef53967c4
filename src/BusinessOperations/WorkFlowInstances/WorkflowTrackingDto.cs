using Volo.Abp.Application.Dtos;
using MideMex.MidaLia.SystemDictionaries.Authorizations;
using MideMex.MidaLia.SystemDictionaries.WorkFlows.WorkFlowInstances;
using MideMex.MidaLia.SystemDictionaries.WorkFlows;
using System.Collections.Generic;
using MideMex.MidaLia.Operators;

namespace MideMex.MidaLia.BusinessOperations.WorkFlowInstances;

// Dtos/WorkflowTrackingDto.cs (追踪全流程状态)

public class WorkflowTrackingDto : EntityDto<Guid>
{
    // 流程标题
    public string Title { get; set; }
    // 业务流程数据Id
    public Guid BusinessDataId { get; set; }

    // 业务页面Id
    public Guid BusinessPageId { get; set; }
    // 业务视图Id
    public Guid BusinessViewId { get; set; }
    // 工作流定义Id
    public Guid WorkFlowDefinitionId { get; set; }

    // 父流程实例Id
    public Guid? ParentInstanceId { get; set; }
    // 父流程任务Id
    public Guid? ParentNodeTaskId { get; set; }
    // 父流程标题
    public string ParentWorkFlowTitle { get; set; }
    // 流程状态
    public WorkFlowInstanceStatus WorkFlowInstanceStatus { get; set; }

    // 发起人Id
    public Guid Initiator { get; set; }
    // 发起人姓名
    public string InitiatorName { get; set; }
    // 发起时间
    public DateTime StartTime { get; set; }

    // 责任人Id
    public Guid Investigator { get; set; }

    // 责任人姓名
    public string InvestigatorName { get; set; }
    // 完成时间
    public DateTime? FinishTime { get; set; }

    // 节点
    public List<WorkFlowNodeTrackingDto> WorkFlowNodes { get; set; }
    // 节点链接
    public List<WorkFlowNodeLinkTrackingDto> WorkFlowLinks { get; set; }

}
