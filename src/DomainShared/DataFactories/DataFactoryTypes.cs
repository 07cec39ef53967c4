namespace MideMex.MidaLia.DataFactories;

/// <summary>
/// 字段记录
/// </summary>
public class SelectField
{
}

/// <summary>
/// 关联条件
/// </summary>
public class JoinData
{
}

/// <summary>
/// 合并条件（只用于合并节点）
/// </summary>
public class MergeData
{
}
