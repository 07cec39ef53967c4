using Volo.Abp.Modularity;

namespace MideMex.MidaLia;

/// <summary>
/// The Domain.Shared layer's module: the enums and value types that the contracts share with the
/// domain.
/// </summary>
public class MidaLiaDomainSharedModule : AbpModule
{
}
