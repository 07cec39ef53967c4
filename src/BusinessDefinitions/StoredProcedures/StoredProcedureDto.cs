using Volo.Abp.Application.Dtos;
using Volo.Abp.ObjectExtending;
using MideMex.MidaLia.Conditions;

namespace MideMex.MidaLia.BusinessDefinitions.StoredProcedures;

/// <summary>
/// Parameters are not part of this shape; the output and create/update types carry them.
/// </summary>
public class StoredProcedureDto : ExtensibleFullAuditedEntityDto<Guid>
{
    /// <summary>
    /// 存储过程定义名
    /// </summary>
    public required string Title { get; set; }

    /// <summary>
    /// 存储过程实际名称
    /// </summary>
    public required string Name { get; set; }

    /// <summary>
    /// 所属数据库
    /// </summary>
    public Guid DataSourceId { get; set; }

    /// <summary>
    /// 关联数据模块
    /// </summary>
    public Guid DataModuleId { get; set; }

    /// <summary>
    /// 授权模块
    /// </summary>
    public Guid AppModuleId { get; set; }
}

/// <summary>
/// Output shape with nullable Title and Name, so readers must handle missing values even though the
/// input shapes require them.
/// </summary>
public class OutStoredProcedureDto : ExtensibleFullAuditedEntityDto<Guid>
{
    /// <summary>
    /// 存储过程定义名
    /// </summary>
    public  string? Title { get; set; }

    /// <summary>
    /// 存储过程实际名称
    /// </summary>
    public  string? Name { get; set; }

    /// <summary>
    /// 所属数据库
    /// </summary>
    public Guid DataSourceId { get; set; }

    /// <summary>
    /// 关联数据模块
    /// </summary>
    public Guid DataModuleId { get; set; }

    /// <summary>
    /// 授权模块
    /// </summary>
    public Guid AppModuleId { get; set; }
    /// <summary>
    /// 参数
    /// </summary>
    public List<DefinitionParameter> Parameters { get; set; } = [];
}

/// <summary>
/// DataModuleId is a non-nullable Guid, so an omitted filter arrives as Guid.Empty and the query
/// must treat that as no filter.
/// </summary>
public class GetListStoredProcedureDto : PagedAndSortedResultRequestDto
{
    /// <summary>
    /// 授权模块
    /// </summary>
    public Guid AppModuleId { get; set; }
    /// <summary>
    /// 关联数据模块(可选项)
    /// </summary>
    public Guid DataModuleId { get; set; }
    /// <summary>
    /// 存储过程定义名（模糊查询）
    /// </summary>
    public string? Title { get; set; }

    /// <summary>
    /// 存储过程实际名称（模糊查询）
    /// </summary>
    public string? Name { get; set; }
}

/// <summary>
/// All ids are required, so a request that leaves any out fails at object creation instead of
/// storing an empty id.
/// </summary>
public class CreateOrUpdateStoredProcedureDto : ExtensibleObject
{
    /// <summary>
    /// 存储过程定义名
    /// </summary>
    public required string Title { get; set; }

    /// <summary>
    /// 存储过程实际名称
    /// </summary>
    public required string Name { get; set; }

    /// <summary>
    /// 所属数据库
    /// </summary>
    public required Guid DataSourceId { get; set; }

    /// <summary>
    /// 关联数据模块
    /// </summary>
    public required Guid DataModuleId { get; set; }

    /// <summary>
    /// 授权模块
    /// </summary>
    public required Guid AppModuleId { get; set; }

    /// <summary>
    /// 参数
    /// </summary>
    public List<DefinitionParameter> Parameters { get; set; } = [];
}
