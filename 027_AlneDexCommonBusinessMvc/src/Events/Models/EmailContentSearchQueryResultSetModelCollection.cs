using System;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    /// <summary>
    /// This class is the EmailContentSearchQueryResultSetModelCollection entity.
    /// 
    /// Also is the node class for EmailContentSearchQueryResultSetModel model
    /// and is the interface for accessing the model databinded collection.
    /// This should be the only point where you do not actually have the
    /// EmailContentSearchQueryResultSetModel type, but a group, as defined in the class specification.
    /// </summary>
    [System.Serializable]
    public class EmailContentSearchQueryResultSetModelCollection : Generated.EmailContentSearchQueryResultSetModelCollectionGenerated
    {
        #region ctor

        /// <summary>
        /// Holds the rows returned by an e-mail content search as one tree node.
        /// </summary>
        public EmailContentSearchQueryResultSetModelCollection() : base() { ; }

        #endregion
    }
}
