namespace MideMex.MidaLia.SystemDictionaries.PageDefinitions;

/// <summary>
/// 赋值类型
/// </summary>
public enum AssignmentType
{
}

/// <summary>
/// 控制对象(视图中的控件,视图,元件)
/// </summary>
public enum ControlObjectType
{
}

/// <summary>
/// 控件参数类型
/// </summary>
public enum ControlParameterType
{
}

/// <summary>
/// 数据来源形式
/// </summary>
public enum DataSourceFormat
{
}

/// <summary>
/// 页面布局
/// </summary>
public enum LayoutType
{
}

/// <summary>
/// 操作类型(好比点击工作界面的事件类型)
/// </summary>
public enum TriggerOperationType
{
}

/// <summary>
/// 视图类型
/// </summary>
public enum ViewType
{
}
