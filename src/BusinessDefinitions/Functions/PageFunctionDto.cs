using Volo.Abp.Application.Dtos;
using MideMex.MidaLia.Functions;

namespace MideMex.MidaLia.BusinessDefinitions.Functions
{
    /// <summary>
    /// PageFunctionDto
    /// </summary>
    public class PageFunctionDto
    {
        /// <summary>
        /// 函数类型
        /// </summary>
        public FunctionType FunctionType { get; set; }
        /// <summary>
        /// 函数名
        /// </summary>
        public string FunctionName { get; set; }
        /// <summary>
        /// 说明
        /// </summary>
        public string Describe { get; set; }
    }
}
