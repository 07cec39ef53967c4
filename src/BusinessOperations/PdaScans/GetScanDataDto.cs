/*
 * Request sent after a barcode scan. It names the scanning definition and the scan control, gives
 * the scanned value and says whether to load child view data.
 */
using System.ComponentModel.DataAnnotations;

namespace MideMex.MidaLia.BusinessOperations.PdaScans;

public class GetScanDataDto
{
    public required Guid PdaDefinitionId { get; set; }

    /// <summary>
    /// 是否加载子视图的数据
    /// </summary>
    public required bool IsLoadSubData { get; set; }

    /// <summary>
    /// 扫描控件Id
    /// </summary>
    public required Guid ScanControlId { get; set; }

    /// <summary>
    /// 扫描得到的条码
    /// </summary>
    public required string FieldValue { get; set; }
}
