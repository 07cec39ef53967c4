namespace MideMex.MidaLia.SystemDictionaries.DataSourceDefinitions;

/// <summary>
/// 数据库类型
/// </summary>
public enum DataBaseType
{
}

/// <summary>
/// 字段类型
/// </summary>
public enum TableFieldType
{
}

/// <summary>
/// 取值类型
/// </summary>
public enum ValueTakingType
{
    Define
}
