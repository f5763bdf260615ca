/*
 * Concrete value node holding one TermsOfUseLogSearchQueryResultSetModel. Both constructors hand
 * off directly to the generated base and add nothing of their own.
 */
using System;
using AlneDex.Mvc.Community.Administration.Models.Generated;


namespace AlneDex.Mvc.Community.Administration.Models
{
    /// <summary>
    /// TermsOfUseLogSearchQueryResultSetModelValueNodeGenerated
    /// </summary>
    [Serializable]
    public class TermsOfUseLogSearchQueryResultSetModelValueNode : TermsOfUseLogSearchQueryResultSetModelValueNodeGenerated
    {
        /// <summary>
        /// Creates the node without a model value.
        /// </summary>
        public TermsOfUseLogSearchQueryResultSetModelValueNode() : base()
        {
        }

        /// <summary>
        /// Passes the given model to the base as this node's value.
        /// </summary>
        public TermsOfUseLogSearchQueryResultSetModelValueNode(TermsOfUseLogSearchQueryResultSetModel value) : base(value)
        {
        }
    }
}
