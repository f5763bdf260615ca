/*
 * Concrete localization settings validator, created by the row constructor; its OnValidate always
 * returns true.
 */
using System;

using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class GetCompanyLocalizationSettingsQueryResultSetModelValidator:GetCompanyLocalizationSettingsQueryResultSetModelValidatorGenerated
    {
    }

}
