/*
 * Wraps one labels row model as a value node; one constructor keeps the base default, and the
 * other forwards the given row to the base unchanged.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    [Serializable]
    public abstract class GetCompanyLabelsQueryResultSetModelValueNodeGenerated:MVCModelValueNodeBase<GetCompanyLabelsQueryResultSetModel>
    {
        public GetCompanyLabelsQueryResultSetModelValueNodeGenerated()
        {
        }
        
        public GetCompanyLabelsQueryResultSetModelValueNodeGenerated(GetCompanyLabelsQueryResultSetModel value):base(value)
        {
        }
    }

}
