/*
 * Declares a single asynchronous Test operation keyed by a Guid that returns no result.
 */
using System;
using System.Threading.Tasks;

namespace MideMex.MidaLia.BusinessOperations.DataInteractionCenters
{
    public interface IDataInteractionExecuteAppService
    {
        Task Test(Guid id);
    }
}
