using System;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;
using Volo.Abp.ObjectExtending;
using MideMex.MidaLia.BusinessDefinitions.ApplicationModules;
using MideMex.MidaLia.PageDefinitions;
using MideMex.MidaLia.SystemDictionaries.Authorizations;
using MideMex.MidaLia.SystemDictionaries.BusinessMenus;
using MideMex.MidaLia.SystemDictionaries.Controls;
using MideMex.MidaLia.SystemDictionaries.DataSourceDefinitions;
using MideMex.MidaLia.SystemDictionaries.PageDefinitions;

namespace MideMex.MidaLia.BusinessDefinitions.PageDefinitions.Pages
{
    /// <summary>
    /// 创建、修改、删除页面定义的Dto
    /// </summary>
    public class CreateOrUpdatePageDefinitionDto : ExtensibleObject, IMustHaveAppModuleDto
    {
        /// <summary>
        /// 标题
        /// </summary>
        public required string Title { get; set; }

        /// <summary>
        /// 页面布局
        /// </summary>
        public required LayoutType LayoutType { get; set; }

        /// <summary>
        /// 模块名称
        /// </summary>
        public required string ModuleName { get; set; }

        /// <summary>
        /// 页面菜单类型(前端菜单:门户菜单：移动端菜单:分组菜单)
        /// </summary>
        public BusinessMenuType PageType { get; set; }

        /// <summary>
        /// 描述
        /// </summary>
        public string Describe { get; set; }

        /// <summary>
        /// 图标
        /// </summary>
        public string Icon { get; set; }

        /// <summary>
        /// 是否是门户
        /// </summary>
        public bool IsPortal { get; set; }

        /// <summary>
        /// 数据库表ID
        /// </summary>
        public Guid DataSourceId { get; set; }

        /// <summary>
        /// 数据库模型ID
        /// </summary>
        public Guid DataModuleId { get; set; }

        /// <summary>
        /// 应用模块Id
        /// </summary>
        public Guid AppModuleId { get; set; }

        /// <summary>
        /// 布局控件集合
        /// </summary>
        public List<LayoutControlDto> LayoutControls { get; set; } = [];

        /// <summary>
        /// 视图控件集合
        /// </summary>
        public List<ViewControlDto> ViewControls { get; set; } = [];

        /// <summary>
        /// 页面按钮集合
        /// </summary>
        public List<PageButtonDto> PageButtons { get; set; } = [];

        /// <summary>
        /// 数据联动集合
        /// </summary>
        public List<DataLinkageDto> DataLinkages { get; set; } = [];

        /// <summary>
        /// 通知集合
        /// </summary>
        public List<BindNotification> PageNotifications { get; set; } = [];
    }

    /// <summary>
    /// 页面事件Dto
    /// </summary>
    public class PageEventDto : EntityDto<Guid>
    {
        /// <summary>
        /// SortNo排序号
        /// </summary>
        public required int SortNo { get; set; }

        /// <summary>
        /// 操作类型(好比点击工作界面的事件类型)
        /// </summary>
        public TriggerOperationType TriggerOperationType { get; set; }

        /// <summary>
        /// 赋值类型
        /// </summary>
        public AssignmentType AssignmentType { get; set; }

        /// <summary>
        /// 绑定的数据控件ID
        /// </summary>
        public Guid BingDataControlId { get; set; }

        /// <summary>
        /// 绑定的数据控件标题
        /// </summary>
        public string BingDataControlTitle { get; set; }
    }

    /// <summary>
    /// 页面状态Dto
    /// </summary>
    public class PageStateControlDto : EntityDto<Guid>
    {
        /// <summary>
        /// SortNo排序号
        /// </summary>
        public required int SortNo { get; set; }

        /// <summary>
        /// 控制对象(视图中的控件,视图,元件)
        /// </summary>
        public ControlObjectType ControlObjectType { get; set; }

        /// <summary>
        /// 控家/视图/元件 Id
        /// </summary>
        public Guid ControlObjectId { get; set; }

        /// <summary>
        /// 控家/视图/元件 标题
        /// </summary>
        public string ControlObjectTitle { get; set; }

        /// <summary>
        /// 是否隐藏
        /// </summary>
        public bool IsHide { get; set; }

        /// <summary>
        /// 是否只读
        /// </summary>
        public bool IsReadOnly { get; set; }

        /// <summary>
        /// 权限控制类型(全部)
        /// </summary>
        public AuthorizationControlType ControlOperateType { get; set; }
    }

    /// <summary>
    /// 触发条件Dto
    /// </summary>
    public class TriggerConditionDto : EntityDto<Guid>
    {
        /// <summary>
        /// SortNo排序号
        /// </summary>
        public required int SortNo { get; set; }

        /// <summary>
        /// 数据控件Id
        /// </summary>
        public Guid DataControlId { get; set; }

        /// <summary>
        /// 数据控件标题
        /// </summary>
        public string DataControlName { get; set; }

        /// <summary>
        /// 数据控件Code
        /// </summary>
        public string DataControlCode { get; set; }

        /// <summary>
        /// 条件触发公式
        /// </summary>
        public string TriggerFormula { get; set; }
    }


    /// <summary>
    /// 视图控件定义dto
    /// </summary>
    public class ViewControlDto : ExtensibleEntityDto<Guid>
    {
        /// <summary>
        /// 标题
        /// </summary>
        public required string Title { get; set; }

        /// <summary>
        /// 视图编码
        /// </summary>
        public required string Code { get; set; }

        /// <summary>
        /// 父视图Id
        /// </summary>
        public Guid? ParentViewControlId { get; set; }

        /// <summary>
        /// 子控件集合
        /// </summary>
        public List<DataControlDto> DataControls { get; set; } = [];

        /// <summary>
        /// 子视图集合
        /// </summary>
        public List<ViewControlDto> ViewControls { get; set; } = [];

        /// <summary>
        /// 视图类型
        /// </summary>
        public ViewType ViewType { get; set; }

        /// <summary>
        /// 排序号
        /// </summary>
        public required int SortNo { get; set; }

        /// <summary>
        /// 用于把数据表与视图控件建联系,一张数据表一个视图控件
        /// </summary>
        public Guid DataTableDefinitionId { get; set; }

        /// <summary>
        /// 页面定义ID
        /// </summary>
        public Guid PageDefinitionId { get; set; }

        /// <summary>
        /// 布局控件Id
        /// </summary>
        public Guid LayoutControlId { get; set; }

        /// <summary>
        /// 布局控件Code
        /// </summary>
        public required string LayoutControlCode { get; set; }

        /// <summary>
        /// 多主表关联视图
        /// </summary>
        public string AssociateForeignKeyTitle { get; set; }
        /// <summary>
        /// Id of the record this view is tied to by foreign key when a page has more than one main
        /// table. Nullable, so null means the view has no such link; the title above and the code
        /// below describe the same target and should be set or cleared together with it.
        /// </summary>
        public Guid? AssociateForeignKey { get; set; }
        /// <summary>
        /// Code of the foreign key target named by AssociateForeignKey. It is a plain string with
        /// no initializer, so it stays null unless the caller fills it in.
        /// </summary>
        public string AssociateForeignKeyCode { get; set; }

        /// <summary>
        /// 编辑模式下的编辑行数
        /// </summary>
        public int RowCount { get; set; }

        /// <summary>
        /// 是否可以编辑
        /// </summary>
        public bool IsEdit { get; set; }

        /// <summary>
        /// 是否是共享数据视图
        /// </summary>
        public bool IsDataSharedView { get; set; }

        /// <summary>
        /// 参与者视图
        /// </summary>
        public bool IsParticipantView { get; set; }

        /// <summary>
        /// 是否隐藏
        /// </summary>
        public required bool IsHide { get; set; }

        /// <summary>
        /// 权限控制类型
        /// </summary>
        public AuthorizationControlType ControlOperateType { get; set; }

        /// <summary>
        /// 是否是业务表
        /// </summary>
        public bool IsBusinessEntity { get; set; }

        /// <summary>
        /// 数据源Id
        /// </summary>
        public Guid DataSourceId { get; set; }

        /// <summary>
        /// 是否是数据视图
        /// </summary>
        public bool IsDataView { get; set; }

        /// <summary>
        /// 数据模型Id
        /// </summary>
        public Guid DataModuleId { get; set; }

        /// <summary>
        /// 数据表编码
        /// </summary>
        public string DataTableCode { get; set; }

        /// <summary>
        /// 关联条件集合
        /// </summary>
        public List<JoinConditionDto> JoinConditions { get; set; } = [];

        /// <summary>
        /// 视图下的按钮集合
        /// </summary>
        public List<PageButtonDto> ViewButtons { get; set; } = [];
    }

    /// <summary>
    /// 子实体的添加包含数据库字段和DataControl
    /// </summary>
    public class ViewStructDto
    {
        /// <summary>
        /// 视图标题
        /// </summary>
        public required string ViewTitle { get; set; }

        /// <summary>
        /// 添加的字段集合
        /// </summary>
        public List<ViewFieldDto> ViewFields { get; set; } = [];
    }

    /// <summary>
    /// 字段Dto
    /// </summary>
    public class ViewFieldDto
    {
        /// <summary>
        /// 字段标题
        /// </summary>
        public required string ViewFieldTitle { get; set; }

        /// <summary>
        /// 字段编码
        /// </summary>
        public required string ViewFieldCode { get; set; }

        /// <summary>
        /// 字段全编码
        /// </summary>
        public required string ViewFieldFullTitle { get; set; }

        /// <summary>
        /// 关联字段Code
        /// </summary>
        public required string SelectFieldCode { get; set; }

        /// <summary>
        /// 字段类型
        /// </summary>
        public required TableFieldType TableFieldType { get; set; }
    }

    /// <summary>
    /// 页面定义Dto
    /// </summary>
    public class PageDefinitionDto : ExtensibleAuditedEntityDto<Guid>
    {
    }

    /// <summary>
    /// 页面定义输出Dto
    /// </summary>
    public class OutPageDefinitionDto : ExtensibleFullAuditedEntityDto<Guid>
    {
    }

    /// <summary>
    /// 获取页面定义列表的传输对象
    /// </summary>
    public class GetListPageDefinitionDto : PagedAndSortedResultRequestDto
    {
    }

    /// <summary>
    /// 布局控件Dto
    /// </summary>
    public class LayoutControlDto : ExtensibleEntityDto<Guid>
    {
    }

    /// <summary>
    /// 数据控件Dto
    /// </summary>
    public class DataControlDto : ExtensibleEntityDto<Guid>
    {
    }

    /// <summary>
    /// 页面按钮Dto
    /// </summary>
    public class PageButtonDto : EntityDto<Guid>
    {
    }

    /// <summary>
    /// 关联条件Dto
    /// </summary>
    public class JoinConditionDto : EntityDto<Guid>
    {
    }

    /// <summary>
    /// 数据联动Dto: 触发条件满足时执行页面事件，并改变页面状态
    /// </summary>
    public class DataLinkageDto : EntityDto<Guid>
    {
        /// <summary>
        /// 触发条件集合
        /// </summary>
        public List<TriggerConditionDto> TriggerConditions { get; set; } = [];

        /// <summary>
        /// 页面事件集合
        /// </summary>
        public List<PageEventDto> PageEvents { get; set; } = [];

        /// <summary>
        /// 页面状态集合
        /// </summary>
        public List<PageStateControlDto> PageStateControls { get; set; } = [];
    }
}
