using System;
using System.Text.Json.Serialization;
using Volo.Abp.Application.Dtos;
using Volo.Abp.ObjectExtending;
using MideMex.MidaLia.SystemDictionaries.DataSourceDefinitions;

namespace MideMex.MidaLia.BusinessDefinitions.DataSources.DataBase
{
    /// <summary>
    /// Audited read shape of a database connection definition. Password is a required plain string
    /// here, so any serialiser that writes this type writes the password with it.
    /// </summary>
    public class DataSourceDefinitionDto:ExtensibleAuditedEntityDto<Guid>
    { 
        /// <summary>
        /// 所属应用
        /// </summary>
        public Guid AppModuleId { get; set; }

        /// <summary>
        /// 数据库类型
        /// </summary>
        public DataBaseType DataBaseType { get; set; }

        /// <summary>
        /// 数据库名称
        /// </summary>
        public required string Title { get; set; }

        /// <summary>
        /// 服务器地址
        /// </summary>
        public required string ServerAddress { get; set; }

        /// <summary>
        /// 端口
        /// </summary>
        public required int Port { get; set; }

        /// <summary>
        /// 物理库名称
        /// </summary>
        public required string DataBaseName { get; set; }

        /// <summary>
        /// 用户名
        /// </summary>
        public required string UserName { get; set; }

        /// <summary>
        /// 密码
        /// </summary>
        public required string Password { get; set; }

        /// <summary>
        ///排序号
        /// </summary>
        public int SortNo { get; set; }

        /// <summary>
        /// 是否为系统数据库
        /// </summary>
        public bool IsSystemDataBase { get; set; }
    }
    /// <summary>
    /// Full-audited output shape. It repeats every connection field, Password included, and adds
    /// soft-delete audit fields.
    /// </summary>
    public class OutDataSourceDefinitionDto:ExtensibleFullAuditedEntityDto<Guid>
    {
        /// <summary>
        /// 是否为系统数据库
        /// </summary>
        public bool IsSystemDataBase { get; set; }
        /// <summary>
        /// 所属应用
        /// </summary>
        public Guid AppModuleId { get; set; }

        /// <summary>
        /// 数据库名称
        /// </summary>
        public required string Title { get; set; }

        /// <summary>
        /// 数据库类型
        /// </summary>
        public DataBaseType DataBaseType { get; set; }

        /// <summary>
        /// 服务器地址
        /// </summary>
        public required string ServerAddress { get; set; }

        /// <summary>
        /// 端口
        /// </summary>
        public required int Port { get; set; }

        /// <summary>
        /// 物理库名称
        /// </summary>
        public required string DataBaseName { get; set; }

        /// <summary>
        /// 用户名
        /// </summary>
        public required string UserName { get; set; }

        /// <summary>
        /// 密码
        /// </summary>
        public required string Password { get; set; }

        /// <summary>
        ///排序号
        /// </summary>
        public int SortNo { get; set; }
    }
    /// <summary>
    /// List filter. The optional filters are nullable so null can mean "no filter", but AppModuleId
    /// is a plain Guid and defaults to Guid.Empty when omitted.
    /// </summary>
    public class GetListDataSourceDefinitionDto:PagedAndSortedResultRequestDto
    {
        /// <summary>
        /// 所属应用
        /// </summary>
        public Guid AppModuleId { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string? Title { get; set; }

        /// <summary>
        /// 数据库类型
        /// </summary>
        public DataBaseType? DataBaseType { get; set; }

        /// <summary>
        /// 数据库地址
        /// </summary>
        public string? ServerAddress { get; set; }

        /// <summary>
        /// 数据库端口
        /// </summary>
        public int? Port { get; set; }

        /// <summary>
        /// 数据库名称
        /// </summary>
        public string? DataBaseName { get; set; }

        /// <summary>
        /// 用户名称
        /// </summary>
        public string? UserName { get; set; }
    }
    /// <summary>
    /// Create and update input. The connection fields are C# required members, so object
    /// initialisers and System.Text.Json deserialisation fail when any of them is missing.
    /// </summary>
    public class CreateOrUpdateDataSourceDefinitionDto : ExtensibleObject
    {
        /// <summary>
        /// 所属应用
        /// </summary>
        public Guid AppModuleId { get; set; }

        /// <summary>
        /// 数据库名称
        /// </summary>
        public required string Title { get; set; }
        /// <summary>
        /// 数据库类型
        /// </summary>
        public required DataBaseType DataBaseType { get; set; }

        /// <summary>
        /// 服务器地址
        /// </summary>
        public required string ServerAddress { get; set; }

        /// <summary>
        /// 端口
        /// </summary>
        public required int Port { get; set; }

        /// <summary>
        /// 物理库名称
        /// </summary>
        public required string DataBaseName { get; set; }

        /// <summary>
        /// 用户名
        /// </summary>
        public required string UserName { get; set; }

        /// <summary>
        /// 密码
        /// </summary>
        public required string Password { get; set; }

        /// <summary>
        ///排序号
        /// </summary>
        public int SortNo { get; set; }

        /// <summary>
        /// 是否为系统数据库
        /// </summary>
        public bool IsSystemDataBase { get; set; }
    }

}
