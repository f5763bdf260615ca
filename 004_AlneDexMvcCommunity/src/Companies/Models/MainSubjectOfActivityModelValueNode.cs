using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// Represents a node containing the MainSubjectOfActivityModel.
    /// </summary>
    [Serializable]
    public class MainSubjectOfActivityModelValueNode : MainSubjectOfActivityModelValueNodeGenerated
    {
        #region Constructors

        /// <summary>
        /// Constructs the node
        /// </summary>
        public MainSubjectOfActivityModelValueNode()
        {
        }

        /// <summary>
        /// Constructs the node
        /// </summary>
        public MainSubjectOfActivityModelValueNode(MainSubjectOfActivityModel value)
            :
            base(value)
        {
        }
        #endregion
    }
}
