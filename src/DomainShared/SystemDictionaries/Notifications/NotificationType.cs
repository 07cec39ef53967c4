namespace MideMex.MidaLia.SystemDictionaries.Notifications;

/// <summary>
/// 通知类型
/// </summary>
public enum NotificationType
{
}
