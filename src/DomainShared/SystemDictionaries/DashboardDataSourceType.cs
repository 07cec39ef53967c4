namespace MideMex.MidaLia.SystemDictionaries;

/// <summary>
/// 控件数据源类型
/// </summary>
public enum DashboardDataSourceType
{
}
