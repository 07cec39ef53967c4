/*
 * Defines the shapes a workflow definition takes on the way in and out: a summary record, a
 * detailed output record, a paged list query and a create-or-update payload. The output record
 * adds nodes, links, statuses and notification bindings. Every one implements
 * IMustHaveAppModuleDto, so each carries an AppModuleId that ties the definition to a management
 * module. Output records hold links as OutWorkFlowLinkDto, while the create-or-update payload
 * takes WorkFlowLinkDto, so the two link shapes have different condition types. The
 * create-or-update payload marks its node and link lists as required, so any object initializer
 * must set both; its status and notification lists start empty.
 */
using Volo.Abp.Application.Dtos;
using Volo.Abp.ObjectExtending;
using MideMex.MidaLia.BusinessDefinitions.ApplicationModules;
using MideMex.MidaLia.Operators;
using MideMex.MidaLia.PageDefinitions;
using MideMex.MidaLia.SystemDictionaries.WorkFlows;

namespace MideMex.MidaLia.BusinessDefinitions.WorkFlows;

/// <summary>
/// Summary shape with no child collections. Title, page, title formula and manager are required
/// members, so an object initializer must set them. AppModuleId is not required and stays
/// Guid.Empty if it is left out.
/// </summary>
public class WorkFlowDefinitionDto : ExtensibleFullAuditedEntityDto<Guid>, IMustHaveAppModuleDto
{
    // 标题
    public required string Title { get; set; }

    // 业务页面
    public required Guid PageDefinitionId { get; set; }

    // 流程标题公式
    public required string TitleFormula { get; set; }

    //流程负责管理的第一人:流程发起由此人发起
    public required Guid ManagerId { get; set; }

    // 描述
    public string? Describe { get; set; }

    // 流程设计需要属于一个管理模块
    public Guid AppModuleId { get; set; }
}

// 输出类型
public class OutWorkFlowDefinitionDto : ExtensibleFullAuditedEntityDto<Guid>, IMustHaveAppModuleDto
{
    // 标题
    public required string Title { get; set; }

    // 业务页面
    public required Guid PageDefinitionId { get; set; }

    // 流程标题公式
    public required string TitleFormula { get; set; }

    //流程负责管理的第一人:流程发起由此人发起
    public required Guid ManagerId { get; set; }

    // 描述
    public string? Describe { get; set; }

    // 流程设计需要属于一个管理模块
    public Guid AppModuleId { get; set; }

    // 节点列表
    public List<WorkFlowNodeDto> WorkFlowNodes { get; set; } = [];

    // 链接线列表
    public List<OutWorkFlowLinkDto> WorkFlowLinks { get; set; } = [];

    //用于显示或限制用户可以修改哪个状态对应的表单数据，
    public List<WorkFlowStatusDto> WorkFlowStatuses { get; set; } = [];

    // 业务通知按钮
    public List<BindNotification> FlowNotifications { get; set; } = [];
}

// 查询类型
public class GetListWorkFlowDefinitionDto : PagedAndSortedResultRequestDto, IMustHaveAppModuleDto
{
    // 标题
    public string? Title { get; set; }

    // 业务页面
    public Guid? PageDefinitionId { get; set; }
    // 描述
    public string? Describe { get; set; }

    // 流程设计需要属于一个管理模块
    public Guid AppModuleId { get; set; }
}

// 创建和更新类型
public class CreateOrUpdateWorkFlowDefinitionDto : ExtensibleObject, IMustHaveAppModuleDto
{
    // 标题
    public required string Title { get; set; }

    // 业务页面
    public required Guid PageDefinitionId { get; set; }
    // 节点列表
    public required List<WorkFlowNodeDto> WorkFlowNodes { get; set; }
    // 链接线列表
    public required List<WorkFlowLinkDto> WorkFlowLinks { get; set; }

    // 流程标题公式
    public required string TitleFormula { get; set; }

    // 流程设计需要属于一个管理模块
    public Guid AppModuleId { get; set; }

    //流程负责管理的第一人:流程发起由此人发起
    public required Guid ManagerId { get; set; }

    // 描述
    public string? Describe { get; set; }

    //用于显示或限制用户可以修改哪个状态对应的表单数据，
    public List<WorkFlowStatusDto>? WorkFlowStatuses { get; set; } = [];

    // 业务通知按钮
    public List<BindNotification> FlowNotifications { get; set; } = [];
}
