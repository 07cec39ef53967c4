using System;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;
using MideMex.MidaLia.Conditions;
using MideMex.MidaLia.SystemDictionaries.Notifications;

namespace MideMex.MidaLia.BusinessDefinitions.Notifications
{
    /// <summary>
    /// 获取通知类型列表的传输对象
    /// </summary>
    public class GetListNotificationDto : PagedAndSortedResultRequestDto
    {
        /// <summary>
        /// 包括所有,默认为false只获取接收者相关的,接口自动过滤全都"或"
        /// </summary>
        public bool? GetAll { get; set; }
        /// <summary>
        /// 是否已读
        /// </summary>
        public bool? IsRead { get; set; }
        /// <summary>
        /// 消息
        /// </summary>
        public string Message { get; set; }
        /// <summary>
        /// 模板Id
        /// </summary>
        public Guid? NotificationTemplateId { get; set; }
        /// <summary>
        /// 通知类型
        /// </summary>
        public NotificationType? NotificationType { get; set; }
    }
    /// <summary>
    /// NotificationRecipientDto
    /// </summary>
    public class NotificationRecipientDto : EntityDto<Guid>
    {
        /// <summary>
        /// 通知ID
        /// </summary>
        public Guid NotificationId { get; set; }
        /// <summary>
        /// 用户ID
        /// </summary>
        public Guid UserId { get; set; }
        /// <summary>
        /// 用户名称
        /// </summary>
        public string UserName { get; set; }
        /// <summary>
        /// 表示是否已读
        /// </summary>
        public bool IsRead { get; set; }
        /// <summary>
        /// 读取时间
        /// </summary>
        public DateTime? ReadTime { get; set; }
    }

    /// <summary>
    /// NotificationTemplateDto
    /// </summary>
    public class NotificationTemplateDto : ExtensibleAuditedEntityDto<Guid>
    {
        /// <summary>
        /// 内部名字
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 标题公式
        /// </summary>
        public required string TitleFormula { get; set; }
        /// <summary>
        /// 副标题公式
        /// </summary>
        public string SubTitleFormula { get; set; }
        /// <summary>
        /// 内容格式(html,markdown)
        /// </summary>
        public string ContentFormula { get; set; }
        /// <summary>
        /// 参数
        /// </summary>
        public List<DefinitionParameter> Parameters { get; set; } = [];
    }

    /// <summary>
    /// 创建 修改 传输
    /// </summary>
    public class CreateOrUpdateNotificationTemplateDto : ExtensibleAuditedEntityDto
    {
        /// <summary>
        /// 内部名字
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 标题公式
        /// </summary>
        public required string TitleFormula { get; set; }
        /// <summary>
        /// 副标题公式
        /// </summary>
        public string SubTitleFormula { get; set; }
        /// <summary>
        /// 内容格式(html,markdown)
        /// </summary>
        public string ContentFormula { get; set; }
        /// <summary>
        /// 参数
        /// </summary>
        public List<DefinitionParameter> Parameters { get; set; } = [];
    }

    /// <summary>
    /// 获取通知模板类型列表的传输对象
    /// </summary>
    public class GetListNotificationTemplateDto : PagedAndSortedResultRequestDto
    {

        /// <summary>
        /// Optional filters for the template list, one per template text field. Each is a nullable
        /// string, so a field left null does not narrow the result. The formula filters search the
        /// formula text itself, not rendered output.
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Filter on the title formula text. Null means no restriction on this field.
        /// </summary>
        public string TitleFormula { get; set; }
        /// <summary>
        /// Filter on the subtitle formula text. Null means no restriction on this field.
        /// </summary>
        public string SubTitleFormula { get; set; }
        /// <summary>
        /// Filter on the content formula text. Null means no restriction on this field.
        /// </summary>
        public string ContentFormula { get; set; }
    }

    /// <summary>
    /// OutNotificationDto
    /// </summary>
    public class OutNotificationDto : ExtensibleAuditedEntityDto<Guid>
    {

        /// <summary>
        /// 主题
        /// </summary>
        public string Subject { get; set; }
        /// <summary>
        /// 副标题
        /// </summary>
        public string SubTitle { get; set; }
        /// <summary>
        /// 发件人用户ID
        /// </summary>
        public Guid? SenderId { get; set; }
        /// <summary>
        /// 多个接收者用户ID
        /// </summary>
        public string Receivers { get; set; }
        /// <summary>
        /// 详情
        /// </summary>
        public string Details { get; set; }
        /// <summary>
        /// 通知类型
        /// </summary>
        public NotificationType NotificationType { get; set; }
        /// <summary>
        /// 相关业务Id
        /// </summary>
        public Guid? RelatedBusinessId { get; set; }
        /// <summary>
        /// 工作流实例Id
        /// </summary>
        public Guid? WorkFlowInstanceId { get; set; }
        /// <summary>
        /// 工作流节点Id
        /// </summary>
        public Guid? WorkFlowNodeId { get; set; }
        /// <summary>
        /// 工作流步骤Id
        /// </summary>
        public Guid? WorkFlowTaskId { get; set; }
        /// <summary>
        /// 跳转地址
        /// </summary>
        public string Url { get; set; }
        /// <summary>
        /// 是否已发送
        /// </summary>
        public bool IsSend { get; set; }
        /// <summary>
        /// 通知模板Id
        /// </summary>
        public Guid TemplateId { get; set; }
    }

    /// <summary>
    /// SendNotificationDto
    /// </summary>
    public class SendNotificationDto
    {
        /// <summary>
        /// 接收者
        /// </summary>
        public List<Guid> Receivers { get; set; }
        /// <summary>
        /// 通知类型
        /// </summary>
        public NotificationType NotificationType { get; set; }
        /// <summary>
        /// 地址
        /// </summary>
        public string Url { get; set; }
        /// <summary>
        /// 模板Id
        /// </summary>
        public Guid TemplateId { get; set; }
        /// <summary>
        /// 消息模板参数
        /// </summary>
        public string Message { get; set; }
        /// <summary>
        /// 参数
        /// </summary>
        public Dictionary<string, object> Parameters { get; set; } = [];
    }
}
