/*
 * Resolves language-dependent texts for the ILanguageService contract. Descriptions come from
 * singleton reference-data caches and are picked by culture, using either the caller context's
 * language code or an explicit one. Fallback languages come from TranslatorManager.
 */
#region

using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.Translator.Services.Contracts.Core;
using AlneDex.ReferenceData.Mvc.Client.Helpers;

#endregion

namespace AlneDex.BLTemplate.Mvc.Helpers
{
    public class LanguageService: ILanguageService
    {
        public string GetFallBackLanguage(IRequestCaller ctx, string languageCode)
        {
            // A null language code returns null without calling TranslatorManager.
            if (languageCode != null)
            {
                return TranslatorManager.GetFallBackLanguage(languageCode);
            }

            return null;
        }

        public string GetCountryRefDataDescriptionByCode(IRequestCaller ctx, string code)
        {
            // The culture comes from the caller context, not from a parameter, so the same code
            // can yield different text for different users.
            return LocationRefDataCache.Instance.Get(code).Description.GetValueFromCulture(ctx.GetLanguageCode());
        }

        public string GetCategoryRefDataDescriptionByCode(string code, string language)
        {
            return CategoryRefDataCache.Instance.GetCategory(code).Description.GetValueFromCulture(language);
        }
        public string GetCategoryRefDataDescriptionByCode(IRequestCaller ctx, string categoryCode, string categoryTypeCode)
        {
            // The lookup needs both the category code and its type code, and the culture comes
            // from the caller context.
            return AlneDex.ReferenceData.Mvc.Client.Helpers.CategoryRefDataCache.Instance.Get(categoryCode, categoryTypeCode).Description.GetValueFromCulture(ctx.GetLanguageCode());
        }
        public string GetTimeZoneRefDataDescriptionByCode(string timeZoneCode, string languageCode)
        {
            return TimeZoneRefDataCache.Instance.Get(timeZoneCode).Description.GetValueFromCulture(languageCode);
        }

        public string GetValidationMessageTranslatated(string sentenceCode, string languageCode)
        {
            // Callers get null whatever sentence and language are passed.
            return null;
        }
    }
}
