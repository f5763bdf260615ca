using System;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    /// <summary>
    /// This class is the EmailContentSearchQueryParametersModelCollection entity.
    /// 
    /// Also is the node class for EmailContentSearchQueryParametersModel model
    /// and is the interface for accessing the model databinded collection.
    /// This should be the only point where you do not actually have the
    /// EmailContentSearchQueryParametersModel type, but a group, as defined in the class specification.
    /// </summary>
    [System.Serializable]
    public class EmailContentSearchQueryParametersModelCollection : Generated.EmailContentSearchQueryParametersModelCollectionGenerated
    {
        #region ctor

        /// <summary>
        /// A group of parameter models bound as one node in the model tree.
        /// </summary>
        public EmailContentSearchQueryParametersModelCollection() : base() { ; }

        #endregion
    }
}
