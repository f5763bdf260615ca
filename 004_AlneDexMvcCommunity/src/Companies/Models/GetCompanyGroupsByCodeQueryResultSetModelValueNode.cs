/*
 * Concrete value node holding a groups by code result row. It can be created empty or with a row,
 * which is handed unchanged to the generated base.
 */
using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class GetCompanyGroupsByCodeQueryResultSetModelValueNode : GetCompanyGroupsByCodeQueryResultSetModelValueNodeGenerated 
    {
        public GetCompanyGroupsByCodeQueryResultSetModelValueNode()
        : base()
        {
        }

        public GetCompanyGroupsByCodeQueryResultSetModelValueNode(GetCompanyGroupsByCodeQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
