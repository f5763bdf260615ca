/*
 * Concrete collection value node for localization settings rows, with behavior inherited from
 * MVCModelValueNodeCollectionBase.
 */
using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class GetCompanyLocalizationSettingsQueryResultSetModelValueNodeCollectionValueNode:GetCompanyLocalizationSettingsQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    }

}
