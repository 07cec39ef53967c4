using Volo.Abp.ObjectExtending;

namespace MideMex.MidaLia.BusinessBases.Company;

/// <summary>
/// Update input for the company profile. It has no Id, so UpdateAsync acts on the single company of
/// the current context.
/// </summary>
public class CreateOrUpdateCompanyDto:ExtensibleObject
{
    /// <summary>
    /// 法定名称
    /// </summary>
    public string LegalName { get; set; }
    /// <summary>
    /// 显示名称
    /// </summary>
    public string DisplayName { get; set; }
    /// <summary>
    /// 注册地址
    /// </summary>
    public string RegisteredAddress { get; set; }
    /// <summary>
    /// 经营地址
    /// </summary>
    public string OperationalAddress { get; set; }
    /// <summary>
    /// 统一社会信用代码
    /// </summary>
    public string UnifiedSocialCreditCode { get; set; }
    /// <summary>
    /// 纳税人识别号
    /// </summary>
    public string TaxRegistrationNumber { get; set; }
    /// <summary>
    /// 企业Logo
    /// </summary>
    public string Logo { get; set; }
}
