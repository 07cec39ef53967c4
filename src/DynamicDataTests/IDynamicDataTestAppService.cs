/*
 * Declares a single asynchronous GetAsync that takes a Guid and returns no result.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;

namespace MideMex.MidaLia.DynamicDataTests
{
    public interface IDynamicDataTestAppService : IApplicationService
    {
        Task GetAsync(Guid id);
    }
}
