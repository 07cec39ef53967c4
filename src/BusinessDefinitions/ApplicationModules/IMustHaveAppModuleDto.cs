/*
 * Shared contract for DTOs that carry an AppModuleId property.
 */
using System;

namespace MideMex.MidaLia.BusinessDefinitions.ApplicationModules;

/// <summary>
/// 必须包含应用模块属性
/// </summary>
public interface IMustHaveAppModuleDto
{
    public Guid AppModuleId { get; set; }
}
