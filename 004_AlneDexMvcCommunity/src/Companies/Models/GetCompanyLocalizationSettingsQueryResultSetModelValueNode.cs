/*
 * Concrete value node for one localization settings row; both constructors only forward to the
 * base, and the second passes the given row model through unchanged.
 */
using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class GetCompanyLocalizationSettingsQueryResultSetModelValueNode:GetCompanyLocalizationSettingsQueryResultSetModelValueNodeGenerated
    {
        public GetCompanyLocalizationSettingsQueryResultSetModelValueNode()
        {
        }
        
        public GetCompanyLocalizationSettingsQueryResultSetModelValueNode(GetCompanyLocalizationSettingsQueryResultSetModel value):base(value)
        {
        }
    }

}
