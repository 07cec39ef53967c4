/*
 * Binds a parameter code to a table field code for a dashboard control.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace MideMex.MidaLia.BusinessDefinitions.DataDashboards
{
    /// <summary>
    /// Both codes are required, so neither may be left out of an initializer.
    /// </summary>
    public class ParameterBindDto : ExtensibleEntityDto<Guid>
    {
        /// <summary>
        /// 参数编码
        /// </summary>
        public required string Code { get; set; }

        /// <summary>
        /// 表字段
        /// </summary>
        public required string FieldCode { get; set; }
    }
}
