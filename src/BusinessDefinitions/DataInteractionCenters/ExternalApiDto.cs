using System;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;
using MideMex.MidaLia.Conditions;
using MideMex.MidaLia.DataInteractionCenters;

namespace MideMex.MidaLia.BusinessDefinitions.DataInteractionCenters
{
    /// <summary>
    /// Definition of one call to an external system. The path is held here, and ExternalSystemId
    /// links it to the system record that holds the base URL.
    /// </summary>
    public class ExternalApiDto : FullAuditedEntityDto<Guid>
    {
        /// <summary>
        /// 接口名称
        /// </summary>
        public required string Name { get; set; }

        /// <summary>
        /// 接口路径
        /// </summary>
        public required string Path { get; set; }

        /// <summary>
        /// 请求方式
        /// </summary>
        public required RequestType HttpMethod { get; set; }

        /// <summary>
        /// 请求头键值对
        /// </summary>
        public Dictionary<string, string>? RequestHeaders { get; set; }

        /// <summary>
        /// 请求的Cookies 键值对
        /// </summary>
        public Dictionary<string, string>? RequestCookies { get; set; }

        /// <summary>
        /// 请求主体（POST/PUT用）
        /// </summary>
        public string? RequestBody { get; set; }

        /// <summary>
        /// 外部系统ID
        /// </summary>
        public Guid ExternalSystemId { get; set; }

        /// <summary>
        /// 请求参数定义
        /// </summary>
        public List<DefinitionParameter> ApiParameters { get; set; } = new List<DefinitionParameter>();

        /// <summary>
        /// 成功状态码校验字典，一般为三方接口有自己的响应状态机制 通用的是http 状态码，这个才是业务状态码
        /// 例子  {
        ///  "code":200,
        ///  "message":"success",
        ///     "data":{
        ///        "name":"hah"
        ///     }  
        ///}              
        /// State 字段 key = code value =200
        /// Describe 字典 key = message value =success
        ///成功时提取的数据字典 key = data
        /// </summary>
        public Dictionary<string, object>? SuccessCheck { get; set; }

        /// <summary>
        /// Api响应的提取业务响应字段
        /// 示例： {
        ///  "code":200,
        ///  "message":"success",
        ///  "data":{
        ///      "name":"hah"
        ///  }
        ///}
        /// State 字段 key = code  value = data.code
        /// Describe 字典 key = describe value = data.message
        /// </summary>
        public Dictionary<string, string>? ResponseExtractions { get; set; }

        /// <summary>
        /// 数据响应解析 或者转换
        /// </summary>
        public List<ExternalDataResponseMap>? ExternalDataResponseMaps { get; set; }

        /// <summary>
        /// 最大重试次数
        /// </summary>
        public int MaxRetries { get; set; } = 2;

        /// <summary>
        /// 重试间隔时间（毫秒）默认为1000毫秒
        /// </summary>
        public int RetryIntervalMs { get; set; } = 1000;
    }

    /// <summary>
    /// Create and update input, mirroring ExternalApiDto field for field. A change to one of the
    /// two types should be made in the other as well.
    /// </summary>
    public class CreateOrUpdateExternalApiDto : EntityDto<Guid>
    {
        /// <summary>
        /// 接口名称
        /// </summary>
        public required string Name { get; set; }

        /// <summary>
        /// 接口路径
        /// </summary>
        public required string Path { get; set; }

        /// <summary>
        /// 请求方式
        /// </summary>
        public required RequestType HttpMethod { get; set; }

        /// <summary>
        /// 请求头键值对
        /// </summary>
        public Dictionary<string, string>? RequestHeaders { get; set; }

        /// <summary>
        /// 请求的Cookies 键值对
        /// </summary>
        public Dictionary<string, string>? RequestCookies { get; set; }

        /// <summary>
        /// 请求主体（POST/PUT用）
        /// </summary>
        public string? RequestBody { get; set; }

        /// <summary>
        /// 外部系统ID
        /// </summary>
        public Guid ExternalSystemId { get; set; }

        /// <summary>
        /// 请求参数定义
        /// </summary>
        public List<DefinitionParameter> ApiParameters { get; set; } = new List<DefinitionParameter>();

        /// <summary>
        /// 成功状态码校验字典，一般为三方接口有自己的响应状态机制 通用的是http 状态码，这个才是业务状态码
        /// 例子  {
        ///  "code":200,
        ///  "message":"success",
        ///     "data":{
        ///        "name":"hah"
        ///     }  
        ///}              
        /// State 字段 key = code value =200
        /// Describe 字典 key = message value =success
        ///成功时提取的数据字典 key = data
        /// </summary>
        public Dictionary<string, object>? SuccessCheck { get; set; }

        /// <summary>
        /// Api响应的提取业务响应字段
        /// 示例： {
        ///  "code":200,
        ///  "message":"success",
        ///  "data":{
        ///      "name":"hah"
        ///  }
        ///}
        /// State 字段 key = code  value = data.code
        /// Describe 字典 key = describe value = data.message
        /// </summary>
        public Dictionary<string, string>? ResponseExtractions { get; set; }

        /// <summary>
        /// 数据响应解析 或者转换
        /// </summary>
        public List<ExternalDataResponseMap>? ExternalDataResponseMaps { get; set; }

        /// <summary>
        /// 最大重试次数
        /// </summary>
        public int MaxRetries { get; set; } = 2;

        /// <summary>
        /// 重试间隔时间（毫秒）默认为1000毫秒
        /// </summary>
        public int RetryIntervalMs { get; set; } = 1000;
    }

    /// <summary>
    /// List filter. Every filter is nullable, so an omitted field leaves that column unfiltered.
    /// </summary>
    public class PagedExternalApiDto : PagedAndSortedResultRequestDto
    {
        /// <summary>
        /// 接口名称
        /// </summary>
        public string? Name { get; set; }

        /// <summary>
        /// 接口路径
        /// </summary>
        public string? Path { get; set; }

        /// <summary>
        /// 请求方式
        /// </summary>
        public RequestType? HttpMethod { get; set; }

        /// <summary>
        /// 外部系统ID
        /// </summary>
        public Guid? ExternalSystemId { get; set; }
    }
}
