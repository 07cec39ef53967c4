using System;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;
using MideMex.MidaLia.BusinessDatas;

namespace MideMex.MidaLia.BusinessDefinitions.DataDashboards
{
    /// <summary>
    /// Audited read shape of a dashboard, which embeds its controls directly.
    /// </summary>
    public class DataDashboardDto:ExtensibleAuditedEntityDto<Guid>
    { /// <summary>
      /// 标题
      /// </summary>
        public string? Title { get; set; }


        /// <summary>
        /// 描述
        /// </summary>
        public string? Description { get; set; }

        /// <summary>
        /// 刷新频率
        /// </summary>
        public int RefreshFrequency { get; set; }

        /// <summary>
        /// 背景图片
        /// </summary>
        public string? BgImg { get; set; }

        /// <summary>
        /// 数据大盘与控件关系
        /// </summary>
        public List<DashboardControlDto> DashboardControls { get; set; } = new List<DashboardControlDto>();
    }

    /// <summary>
    /// Create and update input. It derives from the non-generic ExtensibleEntityDto, so it carries
    /// no Id field of its own.
    /// </summary>
    public class CreateOrUpdateDataDashboardDto:ExtensibleEntityDto
    {/// <summary>
     /// 标题
     /// </summary>
        public string? Title { get; set; }


        /// <summary>
        /// 描述
        /// </summary>
        public string? Description { get; set; }

        /// <summary>
        /// 刷新频率
        /// </summary>
        public int RefreshFrequency { get; set; }

        /// <summary>
        /// 背景图片
        /// </summary>
        public string? BgImg { get; set; }

        /// <summary>
        /// 数据大盘与控件关系
        /// </summary>
        public List<DashboardControlDto> DashboardControls { get; set; } = new List<DashboardControlDto>();
    }
    /// <summary>
    /// Output shape with the same fields as DataDashboardDto.
    /// </summary>
    public class OutDataDashboardDto:ExtensibleAuditedEntityDto<Guid>
    { /// <summary>
      /// 标题
      /// </summary>
        public string? Title { get; set; }


        /// <summary>
        /// 描述
        /// </summary>
        public string? Description { get; set; }

        /// <summary>
        /// 刷新频率
        /// </summary>
        public int RefreshFrequency { get; set; }

        /// <summary>
        /// 背景图片
        /// </summary>
        public string? BgImg { get; set; }

        /// <summary>
        /// 数据大盘与控件关系
        /// </summary>
        public List<DashboardControlDto> DashboardControls { get; set; } = new List<DashboardControlDto>();
    }
    /// <summary>
    /// List filter, where a null Title leaves the title unfiltered.
    /// </summary>
    public class GetListDataDashboardDto:PagedAndSortedResultRequestDto
    {/// <summary>
     /// 标题
     /// </summary>
        public string? Title { get; set; }
    }

    /// <summary>
    /// Preview of raw table rows. A null or empty Fields list returns every column, and Sorting
    /// defaults to an empty list, which applies no sort order.
    /// </summary>
    public class GetPreviewDataDto : PagedResultRequestDto
    {
        /// <summary>
        /// 预览表ID
        /// </summary>
        public Guid TableId { get; set; }

        /// <summary>
        /// 预览字段 为空时默认查全部，建议不为空
        /// </summary>
        public List<string>? Fields { get; set; }

        /// <summary>
        /// 排序字段
        /// </summary>
        public List<SortingItem> Sorting { get; set; } = new List<SortingItem>();
    }
}
