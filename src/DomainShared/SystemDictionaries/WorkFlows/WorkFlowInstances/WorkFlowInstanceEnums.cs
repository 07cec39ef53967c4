namespace MideMex.MidaLia.SystemDictionaries.WorkFlows.WorkFlowInstances;

/// <summary>
/// 链路激活类型
/// </summary>
public enum ActivationType
{
}

/// <summary>
/// 任务分配类型
/// </summary>
public enum AssignTaskType
{
}

/// <summary>
/// 完成任务类型
/// </summary>
public enum TaskFinishType
{
}

/// <summary>
/// 工作流实例状态
/// </summary>
public enum WorkFlowInstanceStatus
{
}

/// <summary>
/// 工作流节点状态
/// </summary>
public enum WorkFlowNodeStatus
{
}
