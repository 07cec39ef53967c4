namespace MideMex.MidaLia.Functions;

/// <summary>
/// 函数类型
/// </summary>
public enum FunctionType
{
}
