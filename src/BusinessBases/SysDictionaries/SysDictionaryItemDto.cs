namespace MideMex.MidaLia.BusinessBases.SysDictionaries;

/// <summary>
/// 数据字典详细
/// </summary>
public class SysDictionaryItemDto
{
    /// <summary>
    /// 标题
    /// </summary>
    public required string ItemTitle { get; set; }
    /// <summary>
    /// 编码
    /// </summary>
    public required string ItemCode { get; set; }
    /// <summary>
    /// 数值
    /// </summary>
    public required int ItemValue { get; set; }
}
