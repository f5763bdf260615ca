/*
 * Implements ILanguageService on top of TranslatorManager and singleton reference-data caches.
 * Each description lookup fetches one entry from a cache and returns its Description in the
 * requested culture. The language comes either from the caller context or from an explicit
 * argument.
 */
using Fenlalio.CommonLibrary.Common;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.ReferenceData.Mvc;
using System;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Helpers
{
    /// <summary>Language Service</summary>
    public class LanguageService : ILanguageService
    {
        public string GetFallBackLanguage(IRequestCaller ctx, string languageCode)
        {
            // A null code returns null without calling TranslatorManager.
            if (languageCode != null)
            {
                return TranslatorManager.GetFallBackLanguage(languageCode);
            }
            return null;
        }

        public string GetCountryRefDataDescriptionByCode(IRequestCaller ctx, string code)
        {
            // The language comes from the caller context. Every lookup in this class passes false
            // unchanged to GetValueFromCulture.
            return LocationRefDataCache.Instance.Get(code).Description.GetValueFromCulture(ctx.GetLanguageCode(), false);
        }

        public string GetCategoryRefDataDescriptionByCode(string code, string language)
        {
            // This overload takes the language as an argument instead of from a caller context and
            // looks up by category code alone.
            return CategoryRefDataCache.Instance.GetCategory(code).Description.GetValueFromCulture(language, false);
        }

        public string GetCategoryRefDataDescriptionByCode(IRequestCaller ctx, string categoryCode, string categoryVersion, string categoryTypeCode)
        {
            return CategoryRefDataCache.Instance.Get(categoryCode, categoryVersion, categoryTypeCode).Description.GetValueFromCulture(ctx.GetLanguageCode(), false);
        }

        public string GetTimeZoneRefDataDescriptionByCode(String timeZoneCode, String languageCode)
           {
           return TimeZoneRefDataCache.Instance.Get(timeZoneCode).Description.GetValueFromCulture(languageCode, false);
           }

        /// <summary>
        /// This method ignores both arguments and gives null for any sentence code and language.
        /// </summary>
        public string GetValidationMessageTranslatated(String sentenceCode, String languageCode)
            {
            return null;
            }
        }
}
