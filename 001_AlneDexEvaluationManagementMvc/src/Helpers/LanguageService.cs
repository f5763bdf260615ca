/*
 * Implements ILanguageService by resolving reference-data codes to descriptions in a requested
 * language, reading country, category and time-zone entries from singleton caches and taking each
 * description's text for that culture; fallback languages come from TranslatorManager.
 */
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Mvc.Core.Util;
using Fenlalio.Translator.Services.Contracts;

namespace AlneDex.EvaluationManagement.Mvc.Helpers
{
    public class LanguageService : ILanguageService
    {
        public string GetFallBackLanguage(IRequestCaller ctx, string languageCode)
        {
            // A null language code returns null without calling the translator.
            if (languageCode != null)
            {
                return Fenlalio.Translator.Services.Contracts.Core.TranslatorManager.GetFallBackLanguage(languageCode);
            }
            else return null;
        
        }

        public string GetCountryRefDataDescriptionByCode(IRequestCaller ctx, string code)
        {
            return LocationRefDataCache.Instance.Get(code).Description.GetValueFromCulture(ctx.GetLanguageCode(), false);
        }

        /// <summary>
        /// The two overloads differ: this one looks up by code alone and takes an explicit
        /// language, while the next looks up by code, version and type and takes the language from
        /// the caller's context.
        /// </summary>
        public string GetCategoryRefDataDescriptionByCode(string code, string language)
        {
            return CategoryRefDataCache.Instance.GetCategory(code).Description.GetValueFromCulture(language, false);
        }

        public string GetCategoryRefDataDescriptionByCode(IRequestCaller ctx, string categoryCode, string categoryVersion, string categoryTypeCode)
        {
            return CategoryRefDataCache.Instance.Get(categoryCode, categoryVersion, categoryTypeCode).Description.GetValueFromCulture(ctx.GetLanguageCode(), false);
        }

        public string GetTimeZoneRefDataDescriptionByCode(string timeZoneCode, string languageCode)
        {
            return TimeZoneRefDataCache.Instance.Get(timeZoneCode).Description.GetValueFromCulture(languageCode, false);
        }

        /// <summary>
        /// Returns null for every sentence and language code.
        /// </summary>
        public string GetValidationMessageTranslatated(string sentenceCode, string languageCode)
        {
            return null;
        }
    }
}
