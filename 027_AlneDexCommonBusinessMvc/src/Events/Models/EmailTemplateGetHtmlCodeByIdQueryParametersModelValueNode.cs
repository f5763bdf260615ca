using System;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
	/// <summary>
	/// This is the value node for the EmailTemplateGetHtmlCodeByIdQueryParametersModel class
	/// It is required because even for reference-like value-nodes need to be defined, so that
	/// hierarchy model tree is correctly built.
	/// </summary>
    [System.Serializable]
    public class EmailTemplateGetHtmlCodeByIdQueryParametersModelValueNode : Generated.EmailTemplateGetHtmlCodeByIdQueryParametersModelValueNodeGenerated
    {

        #region ctor

        /// <summary>
        /// Empty value node, needed so the query model can be referenced in the tree.
        /// </summary>
        public EmailTemplateGetHtmlCodeByIdQueryParametersModelValueNode() : base() { }

        /// <summary>
        /// Wraps the given query model as this node's value.
        /// </summary>
        public EmailTemplateGetHtmlCodeByIdQueryParametersModelValueNode(EmailTemplateGetHtmlCodeByIdQueryParametersModel value) : base(value) { }

        #endregion
    }
}
