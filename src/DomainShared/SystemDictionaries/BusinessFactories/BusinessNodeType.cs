namespace MideMex.MidaLia.SystemDictionaries.BusinessFactories;

/// <summary>
/// 业务引擎节点类型（数据节点和操作节点）
/// </summary>
public enum BusinessNodeType
{
}
