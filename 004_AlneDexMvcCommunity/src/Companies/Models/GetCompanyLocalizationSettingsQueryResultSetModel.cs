/*
 * Concrete localization settings row; its three code nodes and IsDirty come from its base.
 */
using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class GetCompanyLocalizationSettingsQueryResultSetModel:GetCompanyLocalizationSettingsQueryResultSetModelGenerated
    {
    }

}
