using System;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;
using MideMex.MidaLia.DataInteractionCenters;

namespace MideMex.MidaLia.BusinessDefinitions.DataInteractionCenters
{
    /// <summary>
    /// External system record that supplies the base URL, shared headers and cookies, and
    /// authentication settings for its APIs.
    /// </summary>
    public class ExternalSystemDto : FullAuditedEntityDto<Guid>
    {
        /// <summary>
        /// 系统名称
        /// </summary>
        public required string Name { get; set; }

        /// <summary>
        /// 系统描述
        /// </summary>
        public string? Description { get; set; }

        /// <summary>
        /// 基础URL
        /// </summary>
        public required string BaseUrl { get; set; }

        /// <summary>
        /// 认证类型 （token，cookie，无认证）
        /// </summary>
        public AuthenticationType AuthType { get; set; }

        /// <summary>
        /// 基础请求头
        /// </summary>
        public Dictionary<string, string>? BaseRequestHeaders { get; set; }

        /// <summary>
        /// 基础cookies
        /// </summary>
        public Dictionary<string, string>? BaseRequestCookies { get; set; }


        /// <summary>
        /// Token认证接口
        /// </summary>
        public Guid? AuthExternalApiId { get; set; }

        /// <summary>
        /// token 或者 cookie 有效时间（ 单位：分钟 ） 
        /// 说明：
        /// 如果是token 的有效时间和token包含的有效期对比，取token有效时间小的（当Token无有效时间字段的结合外部系统配置使用）
        /// 如果是cookie 以此配置为准
        /// </summary>
        public int? AuthValidityMinutes { get; set; } = 60;

        /// <summary>
        /// token 或者cookie刷新缓冲时间（ 单位：分钟 ） 
        /// 说明：
        /// 如果是token 的刷新缓冲时间和token包含的刷新缓冲时间对比，取token刷新缓冲时间小的
        /// 如果是cookie 以此配置为准
        /// </summary>
        public int? RefreshBufferMinutes { get; set; } = 5;
    }

    /// <summary>
    /// Create and update input, mirroring ExternalSystemDto including its 60 and 5 minute defaults.
    /// Keep the two types in step.
    /// </summary>
    public class CreateOrUpdateExternalSystemDto : EntityDto<Guid>
    {
        /// <summary>
        /// 系统名称
        /// </summary>
        public required string Name { get; set; }

        /// <summary>
        /// 系统描述
        /// </summary>
        public string? Description { get; set; }

        /// <summary>
        /// 基础URL
        /// </summary>
        public required string BaseUrl { get; set; }

        /// <summary>
        /// 认证类型 （token，cookie，无认证）
        /// </summary>
        public AuthenticationType AuthType { get; set; }

        /// <summary>
        /// 基础请求头
        /// </summary>
        public Dictionary<string, string>? BaseRequestHeaders { get; set; }

        /// <summary>
        /// 基础cookies
        /// </summary>
        public Dictionary<string, string>? BaseRequestCookies { get; set; }


        /// <summary>
        /// Token认证接口
        /// </summary>
        public Guid? AuthExternalApiId { get; set; }

        /// <summary>
        /// token 或者 cookie 有效时间（ 单位：分钟 ） 
        /// 说明：
        /// 如果是token 的有效时间和token包含的有效期对比，取token有效时间小的（当Token无有效时间字段的结合外部系统配置使用）
        /// 如果是cookie 以此配置为准
        /// </summary>
        public int? AuthValidityMinutes { get; set; } = 60;

        /// <summary>
        /// token 或者cookie刷新缓冲时间（ 单位：分钟 ） 
        /// 说明：
        /// 如果是token 的刷新缓冲时间和token包含的刷新缓冲时间对比，取token刷新缓冲时间小的
        /// 如果是cookie 以此配置为准
        /// </summary>
        public int? RefreshBufferMinutes { get; set; } = 5;
    }

    public class PagedExternalSystemDto : PagedAndSortedResultRequestDto
    {
        /// <summary>
        /// 系统名称
        /// </summary>
        public string? Name { get; set; }

        /// <summary>
        /// 系统描述
        /// </summary>
        public string? Description { get; set; }

        /// <summary>
        /// 基础URL
        /// </summary>
        public string? BaseUrl { get; set; }

        /// <summary>
        /// 认证类型
        /// </summary>
        public AuthenticationType? AuthType { get; set; }
    }
}
