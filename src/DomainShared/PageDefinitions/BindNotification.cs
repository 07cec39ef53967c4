namespace MideMex.MidaLia.PageDefinitions;

/// <summary>
/// 业务通知按钮
/// </summary>
public class BindNotification
{
}
