namespace MideMex.MidaLia.Localization;

/// <summary>
/// The localization resource that holds this module's texts.
/// </summary>
public class MidaLiaResource
{
}
