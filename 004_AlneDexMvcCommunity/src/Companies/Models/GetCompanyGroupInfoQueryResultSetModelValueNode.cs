/*
 * Concrete value node holding a group info result row. It can be created empty or with a row,
 * which is passed straight to the generated base.
 */
using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class GetCompanyGroupInfoQueryResultSetModelValueNode : GetCompanyGroupInfoQueryResultSetModelValueNodeGenerated 
    {
        public GetCompanyGroupInfoQueryResultSetModelValueNode()
        : base()
        {
        }

        public GetCompanyGroupInfoQueryResultSetModelValueNode(GetCompanyGroupInfoQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
