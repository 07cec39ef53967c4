using System.Collections.Generic;
using MideMex.MidaLia.Functions;


namespace MideMex.MidaLia.BusinessDefinitions.Functions;

/// <summary>
/// Plain interface with no IApplicationService, so it is not exposed as an application service
/// through that interface.
/// </summary>
public interface IFunctionAppService
{
    /// <summary>
    /// 获取页面功能
    /// </summary>
    /// <param name="functionType"> 功能类型 </param>
    /// <returns></returns>
    List<PageFunctionDto> GetPageFunctions(FunctionType? functionType);
}
