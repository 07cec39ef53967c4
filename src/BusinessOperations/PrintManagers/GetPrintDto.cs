/*
 * Print request carrying an inherited Id and a business data record Id.
 */
using Volo.Abp.Application.Dtos;

namespace MideMex.MidaLia.BusinessOperations.PrintManagers;

public class GetPrintDto: EntityDto<Guid>
{
    public Guid BusinessDataId { get; set; }
}
