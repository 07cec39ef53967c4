/*
 * Scan response with the view record and, when child data is loaded, child records. Both stay null
 * until assigned.
 */
using MideMex.MidaLia.BusinessDatas;

namespace MideMex.MidaLia.BusinessOperations.PdaScans;

public class ScanDataDto
{
    public required Guid PdaDefinitionId { get; set; }

    /// <summary>
    /// 页面视图数据
    /// </summary>
    public DynamicData BusinessData { get; set; }

    /// <summary>
    /// 如果加载子页面数据，则返回所有子页面数据
    /// </summary>
    public List<DynamicData> SubBusinessData { get; set; }
}
