/*
 * Stored procedure argument that pairs an inherited Id with an untyped Value.
 */
using Volo.Abp.Application.Dtos;

namespace MideMex.MidaLia.BusinessOperations.StoredProcedures;

// 存储过程参数Dto
public class ExecParameterDto : EntityDto<Guid>
{
    public object Value { get; set; }
}
