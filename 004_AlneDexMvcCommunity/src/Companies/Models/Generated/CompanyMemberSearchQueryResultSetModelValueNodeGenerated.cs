/*
 * Defines the abstract value node base that wraps one result-set model; both constructors only
 * forward to MVCModelValueNodeBase.
 */
namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using System;

    [Serializable]
    public abstract class CompanyMemberSearchQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<CompanyMemberSearchQueryResultSetModel>
    {
        public CompanyMemberSearchQueryResultSetModelValueNodeGenerated() : base()
        {
        }
        /// <summary>
        /// The concrete value node's model-taking constructor arrives here and forwards the same
        /// instance to the base.
        /// </summary>
        public CompanyMemberSearchQueryResultSetModelValueNodeGenerated(CompanyMemberSearchQueryResultSetModel value) : base(value)
        {
        }
    }
}
