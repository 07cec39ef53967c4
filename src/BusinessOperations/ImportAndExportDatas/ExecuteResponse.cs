/*
 * Result an adapter returns after fetching external data. Success starts true, and ErrorMessage
 * stays null until it is set.
 */
namespace MideMex.MidaLia.BusinessOperations.ImportAndExportDatas;

/// <summary>
/// 用于当Adpater从外部获取数据时，返回处理结果
/// </summary>
public class ExecuteResponse
{
    public bool IsSuccess { get; set; } = true;

    public int ErrorCode { get; set; }

    public string ErrorMessage { get; set; }
}
