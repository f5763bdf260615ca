/*
 * Concrete groups by code result row. Its six nodes, dirty tracking and validator all come from
 * the generated base.
 */
using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class GetCompanyGroupsByCodeQueryResultSetModel : GetCompanyGroupsByCodeQueryResultSetModelGenerated 
    {   
        public GetCompanyGroupsByCodeQueryResultSetModel()
        : base()
        {
        }
    }
}
