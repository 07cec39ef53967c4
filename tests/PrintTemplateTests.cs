/*
 * Binds a spreadsheet print template from JSON with Web options. It checks that the snake_case and
 * short keys reach the members they map to, and that a template missing its title or page id is
 * refused.
 */
using System.Text.Json;

namespace MideMex.MidaLia.Application.Contracts.Tests;

public class PrintTemplateTests
{
    private static readonly JsonSerializerOptions Web = new(JsonSerializerDefaults.Web);

    /// <summary>
    /// One sheet uses each mapped key: the sheet size, a selection, a merge map keyed by
    /// "row_column", a border, a grid whose second row holds one null cell, and a sparse cell list.
    /// </summary>
    private const string Template = """
        {
          "pageId": "3f2504e0-4f89-11d3-9a0c-0305e82c3301",
          "title": "Delivery note",
          "sheetDefinitions": [{
            "name": "Sheet1",
            "rh_height": 1200,
            "ch_width": 2400,
            "luckysheet_select_save": [{ "row": [0, 1], "column": [2, 3], "row_focus": 1, "column_focus": 2 }],
            "luckysheet_selection_range": [0, 1],
            "jfgird_select_save": [{}],
            "luckysheet_conditionformat_save": [{}],
            "filter_select": {},
            "config": {
              "merge": { "0_0": { "r": 0, "c": 0, "rs": 2, "cs": 3 } },
              "borderInfo": [{ "rangeType": "range", "borderType": "border-all", "range": [{ "row": [0, 1], "column": [0, 2] }] }]
            },
            "data": [[{ "v": "Title", "m": "Title", "ct": { "fa": "General", "t": "g" }, "mc": { "r": 0, "c": 0, "rs": 2, "cs": 3 }, "fc": "#000" }], [null]],
            "celldata": [{ "r": 4, "c": 5, "v": { "v": "Total" } }]
          }]
        }
        """;

    [Fact]
    public void Spreadsheet_json_binds_its_snake_case_keys_cells_merges_and_borders()
    {
        var dto = JsonSerializer.Deserialize<CreateOrUpdateTestDto>(Template, Web)!;

        Assert.Equal("Delivery note", dto.Title);
        var sheet = Assert.Single(dto.SheetDefinitions!);
        // rh_height binds to Height and ch_width to Width.
        Assert.Equal((1200, 2400), (sheet.Height, sheet.Width));
        var selection = Assert.Single(sheet.SelectSave!);
        Assert.Equal([2, 3], selection.Column!);
        // row_focus and column_focus bind to RowFocus and ColumnFocus.
        Assert.Equal((1, 2), (selection.RowFocus, selection.ColumnFocus));
        Assert.Equal([0, 1], sheet.SelectionRange);
        Assert.Single(sheet.GirdSelectSave!);
        Assert.Single(sheet.ConditionFormatSave!);
        Assert.NotNull(sheet.FilterSelect);

        // The merge map keeps its string keys; r, c, rs and cs become Row, Column, Rows and
        // Columns, here two rows by three columns from the origin.
        var merge = sheet.Config!.Merge!["0_0"];
        Assert.Equal((0, 0, 2, 3), (merge.Row, merge.Column, merge.Rows, merge.Columns));
        var border = Assert.Single(sheet.Config.BorderInfo!);
        Assert.Equal("border-all", border.borderType);
        Assert.Equal([0, 2], Assert.Single(border.range!).column!);

        var cell = sheet.Data![0][0];
        // Short cell keys bind as v to Value, m to Monitor, ct to CellType and fc to FieldColor.
        Assert.Equal(("Title", "Title", "g", "#000"), (cell.Value, cell.Monitor, cell.CellType!.t, cell.FieldColor));
        Assert.Equal(3, cell.MergeCell!.Columns);
        // A null cell in the grid stays null rather than becoming an empty cell.
        Assert.Null(sheet.Data[1][0]);
        var sparse = Assert.Single(sheet.CellData!);
        // A sparse entry gives its position in r and c, and its value as an object whose own v
        // holds the text.
        Assert.Equal((4, 5, "Total"), (sparse.Row, sparse.Cell, sparse.Value.Value));
    }

    [Theory]
    [InlineData("""{ "pageId": "3f2504e0-4f89-11d3-9a0c-0305e82c3301" }""", "title")]
    [InlineData("""{ "title": "Delivery note" }""", "pageId")]
    public void Template_without_title_or_page_id_is_refused(string json, string missing)
    {
        // The error message names the missing JSON key.
        var error = Assert.Throws<JsonException>(() => JsonSerializer.Deserialize<CreateOrUpdateTestDto>(json, Web));

        Assert.Contains(missing, error.Message);
    }
}
