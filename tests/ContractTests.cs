/*
 * Checks the application contracts by reflection and by JSON binding. The service interfaces in
 * the contracts assembly must be proxyable, and the CRUD ones must expose the five operations.
 * Request JSON must fill inherited id, paging, sorting and audit members, required members and
 * Required attributes must refuse bad input, and members absent from the JSON must keep their
 * initial values. Every JSON test binds with the same Web options.
 */
using System.ComponentModel.DataAnnotations;
using System.Reflection;
using System.Text.Json;
using MideMex.MidaLia.BusinessBases.Enclosures;
using MideMex.MidaLia.BusinessDefinitions.DataFactories;
using MideMex.MidaLia.BusinessDefinitions.DataSources.DataTable;
using MideMex.MidaLia.BusinessDefinitions.WorkFlows;
using MideMex.MidaLia.BusinessOperations.StoredProcedures;
using MideMex.MidaLia.SystemBase.Documentations;
using MideMex.MidaLia.SystemBase.Localizations;
using MideMex.MidaLia.SystemDictionaries.FilterConditions;
using MideMex.MidaLia.SystemDictionaries.DataSourceDefinitions;
using MideMex.MidaLia.SystemDictionaries.WorkFlows;
using Volo.Abp.Application.Dtos;

namespace MideMex.MidaLia.Application.Contracts.Tests;

public class ContractTests
{
    /// <summary>
    /// Web defaults bind camelCase keys to PascalCase members without regard to case, as ASP.NET
    /// Core does for request bodies.
    /// </summary>
    private static readonly JsonSerializerOptions Web = new(JsonSerializerDefaults.Web);

    /// <summary>
    /// DispatchProxy.Create needs a non-sealed proxy type with a public parameterless constructor;
    /// Invoke answers every call with null, and no test calls a method, so the proxy only has to
    /// exist.
    /// </summary>
    public class Implementation : DispatchProxy
    {
        protected override object? Invoke(MethodInfo? targetMethod, object?[]? args) => null;
    }

    [Fact]
    public void Every_service_contract_can_be_implemented_and_crud_contracts_offer_the_five_operations()
    {
        // Contracts are found by convention, as exported interfaces whose name ends in AppService;
        // the test expects 29 of them, so adding or removing one changes the count.
        var contracts = typeof(MidaLiaApplicationContractsModule).Assembly.GetExportedTypes()
            .Where(t => t.IsInterface && t.Name.EndsWith("AppService")).ToList();

        Assert.Equal(29, contracts.Count);
        // Creating a proxy succeeds only for an interface whose members can all be implemented at
        // run time, and the result must be assignable to that interface.
        Assert.All(contracts, c => Assert.IsAssignableFrom(c, DispatchProxy.Create(c, typeof(Implementation))));

        // Generic type names carry an arity suffix, such as ICrudAppService`4, so this prefix test
        // catches both CRUD shapes.
        var crud = contracts.Where(c => c.GetInterfaces().Any(i => i.Name.StartsWith("ICrudAppService"))).ToList();
        Assert.Equal(6, crud.Count);
        // GetInterfaces on an interface lists every interface it inherits, so the gathered names
        // include the CRUD base's methods; the five operation names must all be among them.
        Assert.All(crud, c => Assert.Subset(
            c.GetInterfaces().SelectMany(i => i.GetMethods()).Select(m => m.Name).ToHashSet(),
            new HashSet<string> { "GetAsync", "GetListAsync", "CreateAsync", "UpdateAsync", "DeleteAsync" }));
        // Single demands exactly one GetListAsync across the inherited interfaces, and its return
        // type shows that the list output type argument is OutListDataTableDefinitionDto.
        Assert.Equal(typeof(Task<PagedResultDto<OutListDataTableDefinitionDto>>),
            typeof(IDataTableDefinitionAppService).GetInterfaces().SelectMany(i => i.GetMethods())
                .Single(m => m.Name == "GetListAsync").ReturnType);
    }

    [Fact]
    public void Request_json_fills_id_paging_sorting_and_audit_members_of_the_base_dtos()
    {
        var query = JsonSerializer.Deserialize<GetListDocumentationDto>("""{ "skipCount": 20, "sorting": "title desc" }""", Web)!;
        var enclosure = JsonSerializer.Deserialize<OutEnclosureDto>(
            """{ "id": "3f2504e0-4f89-11d3-9a0c-0305e82c3301", "creationTime": "2026-01-02T03:04:05", "isDeleted": true, "enclosureName": "a.pdf" }""", Web)!;

        // maxResultCount is absent from the JSON, so MaxResultCount keeps its initial 10.
        Assert.Equal((20, 10, "title desc"), (query.SkipCount, query.MaxResultCount, query.Sorting));
        Assert.Equal(Guid.Parse("3f2504e0-4f89-11d3-9a0c-0305e82c3301"), enclosure.Id);
        // id, creationTime and isDeleted bind to members inherited from the base DTOs.
        Assert.Equal((new DateTime(2026, 1, 2, 3, 4, 5), true, "a.pdf"), (enclosure.CreationTime, enclosure.IsDeleted, enclosure.EnclosureName));
    }

    [Fact]
    public void Required_members_refuse_a_body_that_leaves_them_out()
    {
        var error = Assert.Throws<JsonException>(() => JsonSerializer.Deserialize<CreateOrUpdateLanguagePackDto>(
            """{ "title": "English", "language": "en", "culture": "en" }""", Web));

        // The message names the missing key in its camelCase JSON form.
        Assert.Contains("isEnable", error.Message);
    }

    [Fact]
    public void Required_attributes_give_their_own_messages()
    {
        // Both values bind, so the refusal comes from the Required attributes: null fails, and so
        // does an empty string, which Required rejects by default.
        var factory = JsonSerializer.Deserialize<CreateOrUpdateDataFactoryDto>("""{ "title": null, "code": "" }""", Web)!;
        var results = new List<ValidationResult>();

        Assert.False(Validator.TryValidateObject(factory, new ValidationContext(factory), results, validateAllProperties: true));
        // The test expects the title message before the code message.
        Assert.Equal(["名称不能为空", "编码不能为空"], results.Select(r => r.ErrorMessage));
    }

    [Fact]
    public void Members_a_request_leaves_out_keep_their_defaults()
    {
        var node = JsonSerializer.Deserialize<WorkFlowNodeDto>("""{ "title": "Audit", "code": "audit", "workFlowNodeType": 0 }""", Web)!;
        var condition = JsonSerializer.Deserialize<WorkFlowConditionDto>("""{ "key": "qty", "value": "1" }""", Web)!;
        var parameter = JsonSerializer.Deserialize<ParameterDto>("""{ "title": "Qty", "name": "@qty", "dataType": 0 }""", Web)!;

        // These three members are absent from the JSON and keep the DTO's initial values.
        Assert.Equal((InFlowMethod.OnlyOne, OutFlowMethod.ByButton, TaskAllocationMethod.AllUser),
            (node.InFlowMethod, node.OutFlowMethod, node.TaskAllocationMethod));
        // Executor is also absent, and it is not left null.
        Assert.NotNull(node.Executor);
        Assert.Equal((JudgmentMethod.Equal, LinkCondition.And), (condition.JudgmentMethod, condition.LinkCondition));
        Assert.Equal(ValueTakingType.Define, parameter.ValueTakingType);
    }
}
