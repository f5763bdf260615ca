/*
 * Concrete value node holding one TermsOfUseManagementModel. Both constructors hand off directly
 * to the generated base and add nothing of their own.
 */
using System;
using AlneDex.Mvc.Community.Administration.Models.Generated;


namespace AlneDex.Mvc.Community.Administration.Models
{
    /// <summary>
    /// TermsOfUseManagementModelValueNodeGenerated
    /// </summary>
    [Serializable]
    public class TermsOfUseManagementModelValueNode : TermsOfUseManagementModelValueNodeGenerated
    {
        /// <summary>
        /// Creates the node without a model value.
        /// </summary>
        public TermsOfUseManagementModelValueNode() : base()
        {
        }

        /// <summary>
        /// Passes the given management model to the base as this node's value.
        /// </summary>
        public TermsOfUseManagementModelValueNode(TermsOfUseManagementModel value) : base(value)
        {
        }
    }
}
