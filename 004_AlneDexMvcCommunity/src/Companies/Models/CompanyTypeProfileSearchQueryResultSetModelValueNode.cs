using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Companies;
using System;

namespace AlneDex.Mvc.Community.Companies.Models
{
    //The code in this class is preserved if regeneration is done. No code outside of the namespaces is preserved (such as using statements)
    [Serializable]
    public class CompanyTypeProfileSearchQueryResultSetModelValueNode : AlneDex.Mvc.Community.Companies.Models.Generated.CompanyTypeProfileSearchQueryResultSetModelValueNodeGenerated
    {
        /// <summary>
        /// Matches the base constructors so an empty node or one wrapping a row can be created.
        /// </summary>
        public CompanyTypeProfileSearchQueryResultSetModelValueNode() { }
        /// <summary>
        /// Wraps the given result row model as this node's value.
        /// </summary>
        public CompanyTypeProfileSearchQueryResultSetModelValueNode(CompanyTypeProfileSearchQueryResultSetModel value) : base(value) { }
    }
}
