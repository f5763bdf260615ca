/*
 * Concrete value node holding a group share result row. It can start empty or with a row, which is
 * passed unchanged to the generated base.
 */
using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class GetCompanyGroupShareQueryResultSetModelValueNode : GetCompanyGroupShareQueryResultSetModelValueNodeGenerated 
    {
        public GetCompanyGroupShareQueryResultSetModelValueNode()
        : base()
        {
        }

        public GetCompanyGroupShareQueryResultSetModelValueNode(GetCompanyGroupShareQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
