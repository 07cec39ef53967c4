using Volo.Abp.Application.Dtos;

namespace MideMex.MidaLia.BusinessDefinitions.WorkFlows;

// 节点与处理页面按钮绑定
public class WorkFlowNodeButtonDto: EntityDto<Guid>
{
    /// <summary>
    /// 绑定的页面按钮Id
    /// </summary>
    public  required Guid PageButtonId { get; set; }

    /// <summary>
    /// 页面按钮标题
    /// </summary>
    public required  string PageButtonTitle { get; set; }
}
