/*
 * Concrete collection of localization settings rows, inheriting everything from its
 * NodeBase-derived base.
 */
using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class GetCompanyLocalizationSettingsQueryResultSetModelCollection:GetCompanyLocalizationSettingsQueryResultSetModelCollectionGenerated
    {
    }

}
