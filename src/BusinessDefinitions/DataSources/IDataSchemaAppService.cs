using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;
using MideMex.MidaLia.Conditions;
using MideMex.MidaLia.DataFactories;

namespace MideMex.MidaLia.BusinessDefinitions.DataSources;

/// <summary>
/// Reads the schema of the data source given by dataSourceId. name is the object name used for
/// filtering or lookup.
/// </summary>
public interface IDataSchemaAppService:IApplicationService
{
    /// <summary>
    /// 获取系统视图
    /// </summary>
    /// <param name="dataSourceId"></param>
    /// <returns></returns>
    Task<List<string>> GetSystemView(string name, Guid dataSourceId);
    
    /// <summary>
    /// 获取系统视图字段配置信息
    /// </summary>
    /// <param name="dataSourceId"></param>
    /// <returns></returns>
    Task<List<FieldOperation>> GetViewFields(string name, Guid dataSourceId);

    /// <summary>
    /// 获取数据源表
    /// </summary>
    /// <param name="name"></param>
    /// <param name="dataSourceId"></param>
    /// <returns></returns>
    Task<List<string>> GetSystemTable(string name, Guid dataSourceId);
    
    /// <summary>
    /// 获取表的字段
    /// </summary>
    /// <param name="dataSourceId"></param>
    /// <returns></returns>
    Task<List<FieldOperation>> GetTableFields(string name, Guid dataSourceId);

    /// <summary>
    /// 获取系统存储过程
    /// </summary>
    /// <param name="dataSourceId"></param>
    /// <returns></returns>
    Task<List<string>> GetSystemProcedures(string name, Guid dataSourceId);
    
    /// <summary>
    /// 获取存储过程参数
    /// </summary>
    /// <param name="name"></param>
    /// <param name="dataSourceId"></param>
    /// <returns></returns>
    Task<List<DefinitionParameter>> GetProcedureParameters(string name, Guid dataSourceId);
}
