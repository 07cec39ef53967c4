/*
 * Declares one operation that takes an ExecProcedureDto and returns its results as a string-keyed
 * dictionary of objects.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;

namespace MideMex.MidaLia.BusinessOperations.StoredProcedures
{
    public interface IExecStoredProcedureAppService : IApplicationService
    {
        Task<Dictionary<string, object>> ExecutionStoredProcedure(ExecProcedureDto input);
    }
}
