/*
 * Concrete group share result row. Its nodes, dirty tracking and validator all come from the
 * generated base.
 */
using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class GetCompanyGroupShareQueryResultSetModel : GetCompanyGroupShareQueryResultSetModelGenerated 
    {   
        public GetCompanyGroupShareQueryResultSetModel()
        : base()
        {
        }
    }
}
