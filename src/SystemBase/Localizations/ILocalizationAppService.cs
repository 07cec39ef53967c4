/*
 * Declares create, update, delete and list operations for language packs and their texts. Texts
 * are listed per pack by languagePackId, and a separate lookup returns a string-to-string
 * dictionary for a culture name.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;

namespace MideMex.MidaLia.SystemBase.Localizations
{
    public interface ILocalizationAppService: IApplicationService
    {
        // 语言包管理
        Task<LanguagePackDto> CreateLanguagePackAsync(CreateOrUpdateLanguagePackDto input);
        /// <summary>
        /// Create and update share CreateOrUpdateLanguagePackDto, and the update identifies its
        /// target by id.
        /// </summary>
        Task<LanguagePackDto> UpdateLanguagePackAsync(Guid id, CreateOrUpdateLanguagePackDto input);
        Task DeleteLanguagePackAsync(Guid id);
        Task<List<LanguagePackDto>> GetAllLanguagePacksAsync();

        // 语言文本管理
        Task<LanguageTextDto> CreateTextAsync(CreateUpdateLanguageTextDto input);
        /// <summary>
        /// As with packs, the text update reuses the create DTO and locates the record by id.
        /// </summary>
        Task<LanguageTextDto> UpdateTextAsync(Guid id, CreateUpdateLanguageTextDto input);
        Task DeleteTextAsync(Guid id);
        Task<List<LanguageTextDto>> GetTextsByPackAsync(Guid languagePackId);

        // 获取本地化字典
        Task<Dictionary<string,string>> GetLanguageDictionaryAsync(string culture);
    }
}
