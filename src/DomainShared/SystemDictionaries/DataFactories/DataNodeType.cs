namespace MideMex.MidaLia.SystemDictionaries.DataFactories;

/// <summary>
/// 数据工厂节点类型
/// </summary>
public enum DataNodeType
{
}
