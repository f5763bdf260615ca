/*
 * Wraps one main categorization system code row model as a value node; the parameterless
 * constructor keeps the base default, and the other forwards the given row to the base constructor
 * unchanged.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    [Serializable]
    public abstract class GetCompanyMainCategorizationSystemCodeQueryResultSetModelValueNodeGenerated:MVCModelValueNodeBase<GetCompanyMainCategorizationSystemCodeQueryResultSetModel>
    {
        public GetCompanyMainCategorizationSystemCodeQueryResultSetModelValueNodeGenerated()
        {
        }
        
        public GetCompanyMainCategorizationSystemCodeQueryResultSetModelValueNodeGenerated(GetCompanyMainCategorizationSystemCodeQueryResultSetModel value):base(value)
        {
        }
    }

}
