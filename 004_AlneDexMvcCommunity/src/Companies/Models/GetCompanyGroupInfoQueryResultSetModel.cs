/*
 * Concrete group info result row. All its nodes, dirty tracking and validator come from the
 * generated base.
 */
using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class GetCompanyGroupInfoQueryResultSetModel : GetCompanyGroupInfoQueryResultSetModelGenerated 
    {   
        public GetCompanyGroupInfoQueryResultSetModel()
        : base()
        {
        }
    }
}
