using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;
using MideMex.MidaLia.Operators;
using MideMex.MidaLia.SystemDictionaries.WorkFlows;
using MideMex.MidaLia.SystemDictionaries.WorkFlows.WorkFlowInstances;

namespace MideMex.MidaLia.BusinessDefinitions.WorkFlows;

/// <summary>
/// Node definition used both in create requests and in definition output.
/// </summary>
public class WorkFlowNodeDto: ExtensibleEntityDto<Guid>
{
    /// <summary>
    /// 节点标题
    /// </summary>
    public required  string Title { get; set; }

    /// <summary>
    /// WaitingAuditing_0001
    /// 节点编码，默认为page_button代码，;如果是自定义按钮则为pageId_btn_index。提供给接口定制使用。
    /// </summary>
    public required string Code { get; set; }

    /// <summary>
    /// 节点类型
    /// </summary>
    public required WorkFlowNodeType WorkFlowNodeType { get; set; }

    /// <summary>
    /// 执行人
    /// </summary>
    public SysOperator Executor { get; set; } = new();

    /// <summary>
    /// 工作通知接收人
    /// </summary>
    public SysOperator NotificationRecipient { get; set; } = new();

    /// <summary>
    /// 流入方式
    /// 审批决策：OnlyOne | AllExecuteBefore
    /// 循环决策：拼音首字母大小
    /// </summary>
    public InFlowMethod InFlowMethod { get; set; } = InFlowMethod.OnlyOne;

    /// <summary>
    /// 流出方式
    /// 审批决策：ByButton
    /// 循环决策： ByDecisionRate | ByStandardQty
    /// </summary>
    public OutFlowMethod OutFlowMethod { get; set; } = OutFlowMethod.ByButton;

    /// <summary>
    /// 循环决策满足条件的比率(数据到达标准数量时触发)
    /// 0循环决策；10%- 100%
    /// </summary>
    public int? DecisionMakingRate { get; set; }

    // 决策按钮(条件表达式)
    public Dictionary<string, bool> DecisionItems { get; set; } = [];

    /// <summary>
    /// 节点处理页面按钮
    /// 对应的出现穿梭框，在穿梭框中可能选择并向后排序。
    /// </summary>
    public List<WorkFlowNodeButtonDto> WorkFlowNodeButtons { get; set; } = [];

    /// <summary>
    /// 子流程定义Id
    /// WorkFlowNodeType 为子流程时必填
    /// </summary>
    public Guid? SubWorkFlowId { get; set; } = null;

    /// <summary>
    /// 子工作流数据条件Id
    /// WorkFlowNodeType 为子流程时必填
    /// </summary>
    public Guid? SubDataId { get; set; } = null;

    // 业务节点（子流程、子业务）
    public bool? IsWaitingResponse { get; set; }

    // 分配任务方式
    public TaskAllocationMethod TaskAllocationMethod { get; set; } = TaskAllocationMethod.AllUser;
}
