/*
 * Input shape for a directed link between two workflow nodes. It has an optional title and a
 * condition list that starts empty.
 */
using MideMex.MidaLia.Conditions;
using Volo.Abp.Application.Dtos;
using MideMex.MidaLia.SystemDictionaries.WorkFlows;

namespace MideMex.MidaLia.BusinessDefinitions.WorkFlows;

//链接线
public class WorkFlowLinkDto: EntityDto<Guid>
{
    // 起始节点
    public Guid PreviousNodeId { get; set; }
    //目标节点
    public Guid NextNodeId { get; set; }

    // 链接标题
    public string? Title { get; set; }

    // 连接线条件列表
    public List<WorkFlowConditionDto> WorkFlowConditions { get; set; } = [];
}

/// <summary>
/// Output shape whose conditions use OutWorkFlowConditionDto. The list has no initializer, so it
/// stays null until it is assigned.
/// </summary>
public class OutWorkFlowLinkDto : EntityDto<Guid>
{
    // 起始节点
    public Guid PreviousNodeId { get; set; }
    //目标节点
    public Guid NextNodeId { get; set; }

    // 链接标题
    public string? Title { get; set; }

    // 连接线条件列表
    public List<OutWorkFlowConditionDto>? WorkFlowConditions { get; set; }
}
