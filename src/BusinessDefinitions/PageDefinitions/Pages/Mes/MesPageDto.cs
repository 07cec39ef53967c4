using System;
using Volo.Abp.Application.Dtos;
using Volo.Abp.ObjectExtending;
using System.Collections.Generic;


namespace MideMex.MidaLia.BusinessDefinitions.PageDefinitions.Pages.Mes
{
    /// <summary>
    /// MesPageDto
    /// </summary>
    public class MesPageDto : EntityDto<Guid>
    {
        /// <summary>
        /// 标题
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// 描述
        /// </summary>
        public string Describe { get; set; }

        /// <summary>
        /// 图标
        /// </summary>
        public string Icon { get; set; }

        /// <summary>
        /// Print templates offered on this page. The list starts empty, so a page with no prints
        /// serializes as an empty list, not null, and callers can add to it without a null check.
        /// </summary>
        public List<PrintDto> Prints { get; set; } = [];
    }

    /// <summary>
    /// 打印dto
    /// </summary>
    public class PrintDto: EntityDto<Guid>
    {
        /// <summary>
        /// 打印标题
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// 打印模板编码
        /// </summary>
        public string Code { get; set; }
    }
}
