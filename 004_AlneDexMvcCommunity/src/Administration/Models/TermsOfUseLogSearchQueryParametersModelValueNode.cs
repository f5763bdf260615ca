/*
 * Concrete value node holding one TermsOfUseLogSearchQueryParametersModel. Both constructors hand
 * off directly to the generated base and add nothing of their own.
 */
using System;
using AlneDex.Mvc.Community.Administration.Models.Generated;


namespace AlneDex.Mvc.Community.Administration.Models
{
    /// <summary>
    /// TermsOfUseLogSearchQueryParametersModelValueNodeGenerated
    /// </summary>
    [Serializable]
    public class TermsOfUseLogSearchQueryParametersModelValueNode : TermsOfUseLogSearchQueryParametersModelValueNodeGenerated
    {
        /// <summary>
        /// Creates the node without a model value.
        /// </summary>
        public TermsOfUseLogSearchQueryParametersModelValueNode() : base()
        {
        }

        /// <summary>
        /// Passes the given model to the base as this node's value.
        /// </summary>
        public TermsOfUseLogSearchQueryParametersModelValueNode(TermsOfUseLogSearchQueryParametersModel value) : base(value)
        {
        }
    }
}
