/*
 * Shapes a business engine as stored procedure transfer objects extended with a graph. Nodes carry
 * a type, code, operations and a formula, and links join a previous node to a next node under
 * optional conditions. The create/update and output shapes both carry the node and link lists. The
 * plain engine type adds nothing to its base.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Volo.Abp.Application.Dtos;
using MideMex.MidaLia.BusinessDefinitions.StoredProcedures;
using MideMex.MidaLia.BusinessEngines;
using MideMex.MidaLia.SystemDictionaries.BusinessFactories;

namespace MideMex.MidaLia.BusinessDefinitions.BusinessEngines
{
    /// <summary>
    /// Both lists are nullable, so a caller can send null, which is distinct from an empty list.
    /// </summary>
    public class CreateOrUpdateBusinessEngineDto : CreateOrUpdateStoredProcedureDto
    {
        /// <summary>
        /// 业务引擎节点 （新增或修改时传入，如果不传则无法更新）
        /// </summary>
        public List<BusinessNodeDto>? BusinessNodes { get; set; }

        /// <summary>
        /// 节点关系（新增修改传入，不传则无法更新）
        /// </summary>
        public List<BusinessNodeLinkDto>? BusinessNodeLinks { get; set; }
    }
    /// <summary>
    /// Adds no members, so it has exactly the shape of StoredProcedureDto under its own type name.
    /// </summary>
    public class BusinessEngineDto : StoredProcedureDto
    {
    }

    /// <summary>
    /// Output shape. The node and link lists may be null rather than empty.
    /// </summary>
    public class OutBusinessEngineDto : OutStoredProcedureDto
    {
        /// <summary>
        /// 业务引擎节点
        /// </summary>
        public List<BusinessNodeDto>? BusinessNodes { get; set; }

        /// <summary>
        /// 节点关系
        /// </summary>
        public List<BusinessNodeLinkDto>? BusinessNodeLinks { get; set; }
    }

    /// <summary>
    /// Only Formula is required at construction; title, code and operations may be null.
    /// </summary>
    public class BusinessNodeDto : ExtensibleEntityDto<Guid>
    {
        /// <summary>
        /// 节点类型（数据节点和操作节点）
        /// 如果为数据节点就使能连接器 如果是操作节点则无法连接
        /// </summary>
        public BusinessNodeType BusinessNodeType { get; set; }

        /// <summary>
        /// 节点标题
        /// </summary>
        public string? Title { get; set; }

        /// <summary>
        /// 节点编码
        /// </summary>
        public string? Code { get; set; }

        /// <summary>
        /// 节点操作（如果节点是操作的则一个操作都不能少）
        /// </summary>
        public List<NodeOperation>? NodeOperations { get; set; }

        /// <summary>
        /// 节点执行公式
        /// </summary>
        public required string Formula { get; set; }
    }

    /// <summary>
    /// Refers to nodes by their Id values through PreviousNodeId and NextNodeId.
    /// </summary>
    public class BusinessNodeLinkDto : ExtensibleEntityDto<Guid>
    {
        /// <summary>
        /// 前节点ID
        /// </summary>
        public Guid PreviousNodeId { get; set; }

        /// <summary>
        /// 后节点ID
        /// </summary>
        public Guid NextNodeId { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string? Title { get; set; }

        /// <summary>
        /// 连接条件（如果条件为空则代表前节点无条件执行也可以连接后节点）
        /// </summary>
        public List<BusinessLinkWhere>? BusinessLinkWheres { get; set; }

    }
}
