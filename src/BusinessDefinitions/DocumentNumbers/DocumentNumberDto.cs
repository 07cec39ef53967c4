using System;
using Volo.Abp.Application.Dtos;
using Volo.Abp.ObjectExtending;
using MideMex.MidaLia.BusinessDefinitions.ApplicationModules;
using MideMex.MidaLia.SystemDictionaries.DocumentNumbers;

namespace MideMex.MidaLia.BusinessDefinitions.DocumentNumbers
{
    /// <summary>
    /// CreateOrUpdateDocumentNumberDto
    /// </summary>
    public class CreateOrUpdateDocumentNumberDto : ExtensibleObject, IMustHaveAppModuleDto
    {
        /// <summary>
        /// 标题
        /// </summary>
        public required string Title { get; set; }
        /// <summary>
        /// 前缀
        /// </summary>
        public string Prefix { get; set; }
        /// <summary>
        /// 流水号循环方式
        /// </summary>
        public CirculationType CirculationType { get; set; }
        /// <summary>
        /// 流水号长度
        /// </summary>
        public int SerialNumberLength { get; set; }
        /// <summary>
        /// 后缀
        /// </summary>
        public string Suffix { get; set; }
        /// <summary>
        /// 详情
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// 当前数字
        /// </summary>
        public int CurrentNumber { get; set; }
        /// <summary>
        /// 号码生成日期
        /// </summary>
        public string CurrentDate { get; set; }
        /// <summary>
        /// 应用模块Id
        /// </summary>
        public Guid AppModuleId { get; set; }
    }

    /// <summary>
    /// DocumentNumberDto
    /// </summary>
    public class DocumentNumberDto : FullAuditedEntityDto<Guid>, IMustHaveAppModuleDto
    {
        /// <summary>
        /// 标题
        /// </summary>
        public required string Title { get; set; }
        /// <summary>
        /// 前缀
        /// </summary>
        public string Prefix { get; set; }
        /// <summary>
        /// 流水号循环方式
        /// </summary>
        public CirculationType CirculationType { get; set; }
        /// <summary>
        /// 流水号长度
        /// </summary>
        public int SerialNumberLength { get; set; }
        /// <summary>
        /// 后缀
        /// </summary>
        public string Suffix { get; set; }
        /// <summary>
        /// 详情
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// 当前数字
        /// </summary>
        public int CurrentNumber { get; set; }
        /// <summary>
        /// 号码生成日期
        /// </summary>
        public string CurrentDate { get; set; }
        /// <summary>
        /// 应用模块Id
        /// </summary>
        public Guid AppModuleId { get; set; }
    }

    /// <summary>
    /// GetList
    /// </summary>
    public class GetListDocumentNumberDto : PagedAndSortedResultRequestDto, IMustHaveAppModuleDto
    {
        /// <summary>
        /// 标题
        /// </summary>
        public string Title { get; set; }
        /// <summary>
        /// 应用模块Id
        /// </summary>
        public Guid AppModuleId { get; set; }
    }
}
