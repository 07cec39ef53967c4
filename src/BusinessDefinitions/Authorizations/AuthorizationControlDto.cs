/*
 * Carries one authorization control setting: which button or field it targets, the redundant title
 * of that control, whether it is hidden, the operation type applied and its position in the sort
 * order.
 */
using System;
using System.Text.Json.Serialization;
using Volo.Abp.Application.Dtos;
using MideMex.MidaLia.SystemDictionaries.Authorizations;
using MideMex.MidaLia.SystemDictionaries.PageDefinitions;

namespace MideMex.MidaLia.BusinessDefinitions.Authorizations
{
    /// <summary>
    /// Extensible, so extra properties can travel with it. SortNo is required, so an object
    /// initializer that omits it does not compile, while ControlObjectTitle may stay null.
    /// </summary>
    public class AuthorizationControlDto: ExtensibleEntityDto<Guid>
    {
        /// <summary>
        /// 操作按钮还是字段
        /// </summary>
        public ControlObjectType ControlObjectType { get; set; }

        /// <summary>
        /// 控件ID
        /// </summary>
        public Guid ControlObjectId { get; set; }

        /// <summary>
        /// 按钮或字段标题 冗余字段
        /// </summary>
        public string? ControlObjectTitle { get; set; }

        /// <summary>
        /// 是否隐藏
        /// </summary>
        public bool IsHide { get; set; }

        /// <summary>
        /// 操作类型
        /// </summary>
        public AuthorizationControlType ControlOperateType { get; set; }

        /// <summary>
        /// 排序号
        /// </summary>
        public required int SortNo { get; set; }
    }
}
