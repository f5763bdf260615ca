using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// Represents a node containing a collection of MainSubjectOfActivityModel.
    /// </summary>
    [Serializable]
    public class MainSubjectOfActivityModelValueNodeCollectionValueNode : MainSubjectOfActivityModelValueNodeCollectionValueNodeGenerated
    {
        #region Constructors

        /// <summary>
        /// Constructs the node
        /// </summary>
        public MainSubjectOfActivityModelValueNodeCollectionValueNode()
        {
        }
        #endregion
    }
}
