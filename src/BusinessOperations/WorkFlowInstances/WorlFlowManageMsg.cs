/*
 * Pairs an inherited Id with a remark text that stays null until set.
 */
using Volo.Abp.Application.Dtos;

namespace MideMex.MidaLia.BusinessOperations.WorkFlowInstances;

/// <summary>
/// 工作流程中，智能设置办理说明的Prompt
/// </summary>
public class WorlFlowManageMsg : EntityDto<Guid>
{
    public string Remark { get; set; }
}
