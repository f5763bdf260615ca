using System;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
	/// <summary>
	/// This is the value node collection class for the EmailContentSearchQueryResultSetModel class
	/// It is required because even when defining a collection, you also need to be able to define
	/// the collection bound to a value node. Each defined collection in the model specification
	/// has its own value node collection.
	/// </summary>
    [System.Serializable]
    public class EmailContentSearchQueryResultSetModelValueNodeCollectionValueNode : Generated.EmailContentSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        #region ctor

        /// <summary>
        /// Collection of result row value nodes; adds nothing to its base.
        /// </summary>
        public EmailContentSearchQueryResultSetModelValueNodeCollectionValueNode() : base() { ; }

        #endregion
    }
}
