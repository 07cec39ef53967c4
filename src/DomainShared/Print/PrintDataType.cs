namespace MideMex.MidaLia.Print;

/// <summary>
/// 打印单元格的数据类型
/// </summary>
public enum PrintDataType
{
}
