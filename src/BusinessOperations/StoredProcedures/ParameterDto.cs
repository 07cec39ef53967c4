/*
 * Describes one stored procedure parameter: title, name, field type, how its value is taken, an
 * optional default, an output flag and a sort position.
 */
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;
using MideMex.MidaLia.SystemDictionaries.DataSourceDefinitions;

namespace MideMex.MidaLia.BusinessOperations.StoredProcedures;

// 参数
public class ParameterDto: ExtensibleEntityDto<Guid>
{
    public required string Title { get; set; }
    public required string Name { get; set; }
    /// <summary>
    /// 字段类型
    /// </summary>
    public required TableFieldType DataType { get; set; }
    /// <summary>
    /// 赋值方式取值类型
    /// </summary>
    public ValueTakingType ValueTakingType { get; set; } = ValueTakingType.Define;
    // 默认值（时间、随机数等）
    public string? DefaultValue { get; set; }
    public bool IsOutPut { get; set; }
    /// <summary>
    /// Ordering position among parameters; it defaults to 0 when not set.
    /// </summary>
    public int SortNo { get; set; }
}
