namespace MideMex.MidaLia.SystemDictionaries.Controls;

/// <summary>
/// 控件类型(下拉框,用户等)
/// </summary>
public enum ControlType
{
}
