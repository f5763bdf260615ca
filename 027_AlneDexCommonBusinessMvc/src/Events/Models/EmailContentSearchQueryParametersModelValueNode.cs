using System;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
	/// <summary>
	/// This is the value node for the EmailContentSearchQueryParametersModel class
	/// It is required because even for reference-like value-nodes need to be defined, so that
	/// hierarchy model tree is correctly built.
	/// </summary>
    [System.Serializable]
    public class EmailContentSearchQueryParametersModelValueNode : Generated.EmailContentSearchQueryParametersModelValueNodeGenerated
    {

        #region ctor

        /// <summary>
        /// Empty value node, needed so the model can appear as a reference value in the tree.
        /// </summary>
        public EmailContentSearchQueryParametersModelValueNode() : base() { }

        /// <summary>
        /// Wraps the given parameters model as this node's value.
        /// </summary>
        public EmailContentSearchQueryParametersModelValueNode(EmailContentSearchQueryParametersModel value) : base(value) { }

        #endregion
    }
}
