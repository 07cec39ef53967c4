namespace MideMex.MidaLia.BusinessDatas;

/// <summary>
/// One row of business data, keyed by field code.
/// </summary>
public class DynamicData : Dictionary<string, object?>
{
}

/// <summary>
/// 过滤条件
/// </summary>
public class FilterCondition
{
}

/// <summary>
/// 排序条件
/// </summary>
public class SortingItem
{
}
