using System;
using Volo.Abp.Application.Dtos;

namespace MideMex.MidaLia.BusinessBases.Company;

/// <summary>
/// Company profile as returned by ICompanyAppService, with audit fields.
/// </summary>
public class CompanyDto:ExtensibleAuditedEntityDto<Guid>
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
