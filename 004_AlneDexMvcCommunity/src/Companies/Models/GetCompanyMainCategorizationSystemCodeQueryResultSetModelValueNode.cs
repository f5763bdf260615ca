/*
 * Concrete value node for one main categorization system code row; both constructors only forward
 * to the base, and the second passes the given row model to it unchanged.
 */
using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class GetCompanyMainCategorizationSystemCodeQueryResultSetModelValueNode:GetCompanyMainCategorizationSystemCodeQueryResultSetModelValueNodeGenerated
    {
        public GetCompanyMainCategorizationSystemCodeQueryResultSetModelValueNode()
        {
        }
        
        public GetCompanyMainCategorizationSystemCodeQueryResultSetModelValueNode(GetCompanyMainCategorizationSystemCodeQueryResultSetModel value):base(value)
        {
        }
    }

}
