// Does what a caller of this library does: starts the module, lets the registered permission
// provider define its groups, binds a print-template JSON file as ASP.NET Core would, and validates it.
using System.ComponentModel.DataAnnotations;
using System.Text.Json;
using Microsoft.Extensions.DependencyInjection;
using MideMex.MidaLia;
using MideMex.MidaLia.SystemBase.Permissions;
using Volo.Abp;
using Volo.Abp.Authorization.Permissions;

// Exactly one argument, the template path, is accepted; a wrong count exits with 2, a refused or
// invalid template with 1, and a valid one with 0.
if (args.Length != 1)
{
    Console.Error.WriteLine("usage: dotnet run --project example -- path/to/template.json");
    return 2;
}

// The application must be initialized before services are resolved from it; the using disposes it
// when the program ends.
using var app = AbpApplicationFactory.Create<MidaLiaApplicationContractsModule>();
app.Initialize();
Console.WriteLine("Modules loaded:");
foreach (var module in app.Modules)
{
    Console.WriteLine($"  {module.Type.FullName}");
}

// A fresh context holds only the groups this provider adds.
var permissions = new PermissionDefinitionContext();
app.ServiceProvider.GetRequiredService<MidaLiaPermissionDefinitionProvider>().Define(permissions);
Console.WriteLine("Permission groups:");
foreach (var group in permissions.Groups)
{
    Console.WriteLine($"  {group.Name}");
}

CreateOrUpdateTestDto template;
try
{
    // A body lacking a required member throws JsonException, and that is reported as a refusal.
    template = JsonSerializer.Deserialize<CreateOrUpdateTestDto>(
        File.ReadAllText(args[0]), new JsonSerializerOptions(JsonSerializerDefaults.Web))!;
}
catch (JsonException e)
{
    Console.Error.WriteLine($"Refused: {e.Message}");
    return 1;
}

Console.WriteLine($"Template \"{template.Title}\" for page {template.PageId}");
foreach (var sheet in template.SheetDefinitions ?? [])
{
    Console.WriteLine($"  Sheet \"{sheet.Name}\": rh_height {sheet.Height}, ch_width {sheet.Width}");
    // Null collections count as empty, so a sheet without a grid, cell list or merge map still
    // prints.
    var grid = sheet.Data ?? [];
    for (var row = 0; row < grid.Length; row++)
    {
        // A null row is treated as having no columns; null cells and cells without a value are
        // skipped.
        for (var column = 0; column < (grid[row]?.Length ?? 0); column++)
        {
            var cell = grid[row][column];
            if (cell?.Value != null)
            {
                Console.WriteLine($"    cell ({row}, {column}) = {cell.Value}");
            }
        }
    }
    foreach (var cell in sheet.CellData ?? [])
    {
        Console.WriteLine($"    celldata ({cell.Row}, {cell.Cell}) = {cell.Value?.Value}");
    }
    foreach (var (key, merge) in sheet.Config?.Merge ?? [])
    {
        Console.WriteLine($"    merge {key}: from ({merge.Row}, {merge.Column}), {merge.Rows} rows x {merge.Columns} columns");
    }
}

var errors = new List<ValidationResult>();
// With validateAllProperties set, every validation attribute runs, not only Required.
var valid = Validator.TryValidateObject(template, new ValidationContext(template), errors, validateAllProperties: true);
Console.WriteLine(valid ? "Validation: valid" : "Validation: " + string.Join("; ", errors.Select(e => e.ErrorMessage)));
return valid ? 0 : 1;
