namespace MideMex.MidaLia.Operators;

/// <summary>
/// 操作人(执行人、通知接收人、挂接的业务)
/// </summary>
public class SysOperator
{
}
