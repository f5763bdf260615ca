/*
 * Concrete value node for one labels row; both constructors forward to the base, and the second
 * passes the given row along.
 */
using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class GetCompanyLabelsQueryResultSetModelValueNode:GetCompanyLabelsQueryResultSetModelValueNodeGenerated
    {
        public GetCompanyLabelsQueryResultSetModelValueNode()
        {
        }
        
        public GetCompanyLabelsQueryResultSetModelValueNode(GetCompanyLabelsQueryResultSetModel value):base(value)
        {
        }
    }

}
