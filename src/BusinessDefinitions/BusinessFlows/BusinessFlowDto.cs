/*
 * Defines the business flow transfer shapes: a create/update input, a fully audited output and a
 * paged list query filtered by app module and title. Input and output enforce Title twice: the
 * required modifier at construction and the Required attribute at validation, which rejects null,
 * empty or whitespace values with its message.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using Volo.Abp.Application.Dtos;
using MideMex.MidaLia.BusinessDefinitions.ApplicationModules;

namespace MideMex.MidaLia.BusinessDefinitions.BusinessFlows
{
    /// <summary>
    /// Carries AppModuleId but, unlike the output and query types, does not implement
    /// IMustHaveAppModuleDto.
    /// </summary>
    public class CreateOrUpdateBusinessFlowDto:ExtensibleEntityDto<Guid>
    {
        /// <summary>
        /// 业务流程标题
        /// </summary>
        [Required(ErrorMessage = "名称不能为空")]
        public required string Title { get; set; }

        /// <summary>
        /// 所属AppID
        /// </summary>
        public Guid AppModuleId { get; set; }

        /// <summary>
        /// 描述
        /// </summary>
        public string? Describe { get; set; }
    }

    /// <summary>
    /// The full audit base adds creation, modification and deletion audit fields to the output.
    /// </summary>
    public class BusinessFlowDto : ExtensibleFullAuditedEntityDto<Guid>, IMustHaveAppModuleDto
    {
        /// <summary>
        /// 业务流程标题
        /// </summary>
        [Required(ErrorMessage = "名称不能为空")]
        public required string Title { get; set; }

        /// <summary>
        /// 所属AppID
        /// </summary>
        public Guid AppModuleId { get; set; }

        /// <summary>
        /// 描述
        /// </summary>
        public string? Describe { get; set; }
    }

    /// <summary>
    /// AppModuleId is a non-nullable Guid, so it is Guid.Empty when the caller leaves it unset.
    /// </summary>
    public class GetListBusinessFlowDto : PagedAndSortedResultRequestDto, IMustHaveAppModuleDto
    {
        /// <summary>
        /// 所属AppID
        /// </summary>
        public Guid AppModuleId { get; set; }

        /// <summary>
        /// 业务流程名称
        /// </summary>
        public string? Title { get; set; }
    }
}
