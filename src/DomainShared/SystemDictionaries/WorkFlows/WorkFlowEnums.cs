namespace MideMex.MidaLia.SystemDictionaries.WorkFlows;

/// <summary>
/// 流入方式
/// </summary>
public enum InFlowMethod
{
    OnlyOne
}

/// <summary>
/// 流出方式
/// </summary>
public enum OutFlowMethod
{
    ByButton
}

/// <summary>
/// 分配任务方式
/// </summary>
public enum TaskAllocationMethod
{
    AllUser
}

/// <summary>
/// 工作流节点类型
/// </summary>
public enum WorkFlowNodeType
{
}

/// <summary>
/// 条件值来源(按表单数据 or 动态提供)
/// </summary>
public enum WorkFlowDataSource
{
}
