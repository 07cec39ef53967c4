using System.Threading.Tasks;
using Volo.Abp.Application.Services;

namespace MideMex.MidaLia.SystemBase.Users
{
    /// <summary>
    /// Binding takes a LoginBindDto, while unbinding takes no input, so it never names an account
    /// in its arguments.
    /// </summary>
    public interface IUserLoginAppService : IApplicationService
    {
        /// <summary>
        /// 绑定钉钉账号
        /// </summary>
        Task DingTalkLoginBind(LoginBindDto input);
        /// <summary>
        /// 绑定企业微信账号
        /// </summary>
        Task WeComLoginBind(LoginBindDto input);
        /// <summary>
        /// 解绑钉钉账号
        /// </summary>
        Task DingTalkLoginUnBind();
        /// <summary>
        /// 解绑企业微信账号
        /// </summary>
        Task WeComLoginUnBind();
    }
}
