namespace MideMex.MidaLia.BusinessEngines;

/// <summary>
/// 节点操作
/// </summary>
public class NodeOperation
{
}

/// <summary>
/// 连接条件
/// </summary>
public class BusinessLinkWhere
{
}
