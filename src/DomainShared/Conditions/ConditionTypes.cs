namespace MideMex.MidaLia.Conditions;

/// <summary>
/// 参数定义
/// </summary>
public class DefinitionParameter
{
}

/// <summary>
/// 字段配置信息
/// </summary>
public class FieldOperation
{
}
