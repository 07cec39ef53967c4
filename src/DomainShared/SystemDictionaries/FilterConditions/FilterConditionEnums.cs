namespace MideMex.MidaLia.SystemDictionaries.FilterConditions;

/// <summary>
/// 判断方式
/// </summary>
public enum JudgmentMethod
{
    Equal
}

/// <summary>
/// 逻辑运算符
/// </summary>
public enum LinkCondition
{
    And
}
