/*
 * Stored procedure run request: an inherited Id plus a map from names to untyped parameter values.
 * The map stays null until it is assigned.
 */
using Microsoft.AspNetCore.Http;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace MideMex.MidaLia.BusinessOperations.StoredProcedures;

// 执行存储过程请求参数
public class ExecProcedureDto : EntityDto<Guid>
{
    public Dictionary<string, object> Parameters { get; set; }
}
