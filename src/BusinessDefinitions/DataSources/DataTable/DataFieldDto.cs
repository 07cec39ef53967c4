/*
 * Holds one data-grid field as an extensible ABP entity DTO keyed by Guid, linked by id to a
 * data-source field and, optionally, to a view.
 */
using System;
using Volo.Abp.Application.Dtos;
namespace MideMex.MidaLia.BusinessDefinitions.DataSources.DataTable
{
    /// <summary>
    /// DataFieldDto
    /// </summary>
    public class DataFieldDto : ExtensibleEntityDto<Guid>
    {
        public string Title { get; set; }
        public string Code { get; set; }
        /// <summary>
        /// Sort number for ordering fields; nothing here checks its range or uniqueness.
        /// </summary>
        public int SortNo { get; set; }
        /// <summary>
        /// dataGrid数据集合引用dataSource表的字段Id
        /// </summary>
        public Guid DataFieldId { get; set; }
        /// <summary>
        /// 视图Id
        /// </summary>
        public Guid? ViewId { get; set; }
    }
}
