/*
 * Holds a print-layout request: page and view ids, a title, an app module id and a list of sheets
 * whose shape follows the JSON of the Luckysheet spreadsheet component. JsonPropertyName
 * attributes bind its snake_case and one-letter keys, such as luckysheet_select_save, r or mc, to
 * readable C# names. Members without an attribute bind by their own names, so lowercase members
 * such as rangeType match JSON keys as written. Members typed object keep arbitrary JSON, which
 * System.Text.Json materializes as JsonElement. The empty classes drop whatever properties arrive
 * under their keys.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Volo.Abp.Application.Dtos;
using Volo.Abp.ObjectExtending;
using MideMex.MidaLia.BusinessDefinitions.ApplicationModules;
using MideMex.MidaLia.Print;

/// <summary>
/// ExtensibleObject adds ExtraProperties, and the IMustHaveAppModuleDto interface is what requires
/// AppModuleId.
/// </summary>
public class CreateOrUpdateTestDto : ExtensibleObject, IMustHaveAppModuleDto
{
    public Guid ViewId { get; set; }
    public required Guid PageId { get; set; }
    public required string Title { get; set; }
    /// <summary>
    /// Nullable, so a request may carry no sheets at all.
    /// </summary>
    public List<Sheetdefinition>? SheetDefinitions { get; set; }
    public Guid AppModuleId { get; set; }
}

public class Sheetdefinition : ExtensibleEntityDto<Guid>
{
    public string? Name { get; set; }
    public string? Color { get; set; }
    /// <summary>
    /// Groups merges, hidden rows and columns, row and column sizes, and borders for one sheet.
    /// </summary>
    public Config? Config { get; set; }
    public int Index { get; set; }

    [JsonPropertyName("luckysheet_select_save")]
    public List<SelectSave>? SelectSave { get; set; }

    [JsonPropertyName("luckysheet_selection_range")]
    public int[]? SelectionRange { get; set; }
    public string? Order { get; set; }

    /// <summary>
    /// Non-nullable ints such as Height and Width read as 0 when the key is absent.
    /// </summary>
    [JsonPropertyName("rh_height")]
    public int Height { get; set; }

    [JsonPropertyName("ch_width")]
    public int Width { get; set; }
    public int Status { get; set; }
    public List<int?>? VisibleDataColumn { get; set; }
    public List<int?>? VisibleDataRow { get; set; }
    public int ZoomRatio { get; set; }
    /// <summary>
    /// Jagged grid of cells; inner arrays may differ in length and any entry may be null.
    /// </summary>
    public Datum[][]? Data { get; set; }
    /// <summary>
    /// Sparse form of the cells: each entry carries its own row and column index plus a full Datum.
    /// </summary>
    public CellData[]? CellData { get; set; }
    public Images? Images { get; set; }

    [JsonPropertyName("jfgird_select_save")]
    public object[]? GirdSelectSave { get; set; }
    public int? ScrollTop { get; set; }
    public int? ScrollLeft { get; set; }
    public object[]? CalcChain { get; set; }

    [JsonPropertyName("filter_select")]
    public object? FilterSelect { get; set; }
    public object? Filter { get; set; }

    [JsonPropertyName("luckysheet_conditionformat_save")]
    public object[]? ConditionFormatSave { get; set; }

    [JsonPropertyName("luckysheet_alternateformat_save")]
    public object[]? AlternateFormatSave { get; set; }
    public Dataverification? DataVerification { get; set; }
    public HyperLink? HyperLink { get; set; }
}

/// <summary>
/// HyperLink, Dataverification and Images declare no members, so any content under their keys is
/// discarded on read and written back as an empty object.
/// </summary>
public class HyperLink
{
}

public class Dataverification
{
}

public class Config
{
    #region 合并单元格

    /// <summary>
    /// Keyed by string because JSON object keys are strings; each value is a MergeCell.
    /// </summary>
    public Dictionary<string, MergeCell>? Merge { get; set; }

    #endregion

    #region 行列操作

    /// <summary>
    /// 隐藏的列
    /// </summary>
    public Dictionary<string, int>? ColHidden { get; set; }

    /// <summary>
    /// 隐藏的行
    /// </summary>
    public Dictionary<string, int>? RowHidden { get; set; }
    /// <summary>
    /// Size and visibility maps are also keyed by the string form of a row or column index, with an
    /// int value.
    /// </summary>
    public Dictionary<string, int>? RowLen { get; set; }
    public Dictionary<string, int>? CustomHeight { get; set; }
    public Dictionary<string, int>? ColumnLen { get; set; }
    public Dictionary<string, int>? CustomWidth { get; set; }

    #endregion

    #region 边框

    public List<Borderinfo>? BorderInfo { get; set; }

    #endregion
}

/// <summary>
/// Maps the short keys r, c, rs and cs to row, column, row count and column count; all four are
/// nullable.
/// </summary>
public class MergeCell
{
    [JsonPropertyName("r")]
    public int? Row { get; set; }

    [JsonPropertyName("c")]
    public int? Column { get; set; }

    [JsonPropertyName("rs")]
    public int? Rows { get; set; }

    [JsonPropertyName("cs")]
    public int? Columns { get; set; }
}

/// <summary>
/// These members have no attributes, so their lowercase names must match the JSON keys exactly.
/// </summary>
public class Borderinfo
{
    public string? rangeType { get; set; }
    public string? borderType { get; set; }
    public string? style { get; set; }
    public string? color { get; set; }
    public Range[]? range { get; set; }
}

public class Range
{
    /// <summary>
    /// The row and column index arrays of a border range; both are nullable.
    /// </summary>
    public int[]? row { get; set; }
    public int[]? column { get; set; }
}

public class Images
{
}

/// <summary>
/// 选框信息
/// </summary>
public class SelectSave
{
    /// <summary>
    /// 该文档选区的行 index，从0开始。
    /// </summary>
    [JsonPropertyName("row")]
    public List<int>? Row { get; set; }

    /// <summary>
    /// 该文档选区的列 index，从0开始。
    /// </summary>
    [JsonPropertyName("column")]
    public List<int>? Column { get; set; }

    /// <summary>
    /// 焦点格子的行 index，从0开始。
    /// </summary>
    [JsonPropertyName("row_focus")]
    public int RowFocus { get; set; }

    /// <summary>
    /// 焦点格子的列 index，从0开始。
    /// </summary>
    [JsonPropertyName("column_focus")]
    public int ColumnFocus { get; set; }

    /// <summary>
    /// 选区框的 left 值。
    /// </summary>
    [JsonPropertyName("left")]
    public int Left { get; set; }

    /// <summary>
    /// 选区框的 width 值。
    /// </summary>
    [JsonPropertyName("width")]
    public int Width { get; set; }

    /// <summary>
    /// 选区框的 top 值。
    /// </summary>
    [JsonPropertyName("top")]
    public int Top { get; set; }

    /// <summary>
    /// 选区框的 height 值。
    /// </summary>
    [JsonPropertyName("height")]
    public int Height { get; set; }

    /// <summary>
    /// 选区框的 left+width 的值，用于选区大于可视范围时计算边界值。
    /// </summary>
    [JsonPropertyName("left_move")]
    public int LeftMove { get; set; }

    /// <summary>
    /// 选区框的 left + width - 可视范围宽度的值，用于选区大于可视范围时快速滚动。
    /// </summary>
    [JsonPropertyName("width_move")]
    public int WidthMove { get; set; }

    /// <summary>
    /// 选区框的 top + height 的值，用于选区大于可视范围时计算边界值。
    /// </summary>
    [JsonPropertyName("top_move")]
    public int TopMove { get; set; }

    /// <summary>
    /// 选区框的 top + width - 可视范围高度的值，用于选区大于可视范围时快速滚动。
    /// </summary>
    [JsonPropertyName("height_move")]
    public int HeightMove { get; set; }
}

/// <summary>
/// m, ct, v, mc and fc map to readable names. PrintDataType and FieldId have no attribute and bind
/// by their own names, which attaches print and field data to a spreadsheet cell.
/// </summary>
public class Datum
{
    [JsonPropertyName("m")]
    public string? Monitor { get; set; }

    [JsonPropertyName("ct")]
    public CellType? CellType { get; set; }

    [JsonPropertyName("v")]
    public string? Value { get; set; }

    [JsonPropertyName("mc")]
    public MergeCell? MergeCell { get; set; }

    public PrintDataType? PrintDataType { get; set; }

    public Guid? FieldId { get; set; }

    /// <summary>
    /// Non-nullable string with no initializer, so it stays null when fc is absent.
    /// </summary>
    [JsonPropertyName("fc")]
    public string FieldColor { get; set; }
}

public class CellType
{
    public string fa { get; set; }
    public string t { get; set; }
}

public class CellData
{
    [JsonPropertyName("r")]
    public int? Row { get; set; }

    /// <summary>
    /// Reads the same c key that MergeCell maps to Column, here under the name Cell.
    /// </summary>
    [JsonPropertyName("c")]
    public int? Cell { get; set; }

    /// <summary>
    /// Holds a full Datum, not a scalar, so sparse entries keep format and merge data.
    /// </summary>
    [JsonPropertyName("v")]
    public Datum Value { get; set; }
}
