using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace MideMex.MidaLia.BusinessDefinitions.WorkFlows;

// 流程状态
// 用于标记当前流程在哪个节点，以及当前状态（如：发起、组长意见、经理意见等等）
public class WorkFlowStatusDto: EntityDto<Guid>
{
    /// <summary>
    /// 节点标题
    /// </summary>
    public  required string Title { get; set; }
    /// <summary>
    /// 节点标识
    /// </summary>
    public required string Code { get; set; }
    /// <summary>
    /// 参数类型
    /// </summary>
    public DataType DataType { get; set; }

    /// <summary>
    /// 默认值
    /// </summary>
    public string? DefaultValue { get; set; }
}
