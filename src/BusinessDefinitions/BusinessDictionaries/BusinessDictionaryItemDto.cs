/*
 * Holds one entry of a business dictionary, nested in the item lists of the dictionary transfer
 * objects.
 */
using System;
using System.Text.Json.Serialization;
using Volo.Abp.Application.Dtos;

namespace MideMex.MidaLia.BusinessDefinitions.BusinessDictionaries
{
    /// <summary>
    /// Only Title is required at construction; SortNo defaults to 0 and IsDefaultValue to false
    /// when not set.
    /// </summary>
    public class BusinessDictionaryItemDto:EntityDto<Guid>
    {
        /// <summary>
        /// 名称
        /// </summary>
        public required string Title { get; set; } 

        /// <summary>
        /// 排序号
        /// </summary>
        public int SortNo { get; set; }

        /// <summary>
        /// 是否为默认值
        /// </summary>
        public bool IsDefaultValue { get; set; }
    }
}
