using System;
using System.Text.Json.Serialization;
using Volo.Abp.Application.Dtos;
using MideMex.MidaLia.BusinessDefinitions.ApplicationModules;
using MideMex.MidaLia.SystemDictionaries.Authorizations;

namespace MideMex.MidaLia.BusinessDefinitions.Authorizations
{
    /// <summary>
    /// Authorisation item for a page. A null WorkFlowId means the item is not tied to a flow.
    /// </summary>
    public class AuthorizationDefinitionDto:ExtensibleAuditedEntityDto<Guid>,IMustHaveAppModuleDto
    {
        /// <summary>
        /// 授权项名称
        /// </summary>
        public required string Name { get; set; }

        /// <summary>
        /// 授权类型 默认值：自定义
        /// 大前提是每个页面必须有一个自动生成的
        /// </summary>
        public AuthorizationType AuthorizationType { get; set; }

        /// <summary>
        /// 页面id
        /// </summary>
        public Guid PageId { get; set; }

        /// <summary>
        /// 流程ID
        /// </summary>
        public Guid? WorkFlowId { get; set; }

        /// <summary>
        /// 是否为系统自动生成的授权
        /// </summary>
        public bool IsSystemAuthorization { get; set; }

        /// <summary>
        /// 授权的范围ID 传入的工作区ID
        /// </summary>
        public Guid AuthorizationScope { get; set; }

        /// <summary>
        /// 授权的范围标题 重写字段 传入的工作区标题
        /// </summary>
        public required string AuthorizationScopeTitle { get; set; }

        /// <summary>
        /// 所属应用
        /// </summary>
        public Guid AppModuleId { get; set; }
    }
}
