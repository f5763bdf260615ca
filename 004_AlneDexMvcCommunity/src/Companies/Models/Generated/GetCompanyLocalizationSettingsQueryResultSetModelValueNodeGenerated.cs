/*
 * Wraps one localization settings row model as a value node; the parameterless constructor keeps
 * the base default, and the other hands the given row to the base constructor.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    [Serializable]
    public abstract class GetCompanyLocalizationSettingsQueryResultSetModelValueNodeGenerated:MVCModelValueNodeBase<GetCompanyLocalizationSettingsQueryResultSetModel>
    {
        public GetCompanyLocalizationSettingsQueryResultSetModelValueNodeGenerated()
        {
        }
        
        public GetCompanyLocalizationSettingsQueryResultSetModelValueNodeGenerated(GetCompanyLocalizationSettingsQueryResultSetModel value):base(value)
        {
        }
    }

}
