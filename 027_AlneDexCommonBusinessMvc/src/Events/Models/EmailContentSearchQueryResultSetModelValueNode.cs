using System;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
	/// <summary>
	/// This is the value node for the EmailContentSearchQueryResultSetModel class
	/// It is required because even for reference-like value-nodes need to be defined, so that
	/// hierarchy model tree is correctly built.
	/// </summary>
    [System.Serializable]
    public class EmailContentSearchQueryResultSetModelValueNode : Generated.EmailContentSearchQueryResultSetModelValueNodeGenerated
    {

        #region ctor

        /// <summary>
        /// Empty value node so a result row can be held as a reference value.
        /// </summary>
        public EmailContentSearchQueryResultSetModelValueNode() : base() { }

        /// <summary>
        /// Wraps the given result row as this node's value.
        /// </summary>
        public EmailContentSearchQueryResultSetModelValueNode(EmailContentSearchQueryResultSetModel value) : base(value) { }

        #endregion
    }
}
