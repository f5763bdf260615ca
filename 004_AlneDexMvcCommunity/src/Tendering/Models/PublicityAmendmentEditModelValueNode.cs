using System;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// This is consumer model code. Consumer can put additional logic here.
    /// </summary>
    [Serializable]
    public class PublicityAmendmentEditModelValueNode : PublicityAmendmentEditModelValueNodeGenerated
    {
        /// <summary>
        /// Leaves the node without a model until one is assigned.
        /// </summary>
        public PublicityAmendmentEditModelValueNode()
        {
        }

        /// <summary>
        /// Wraps an existing edit model as the value of this node.
        /// </summary>
        public PublicityAmendmentEditModelValueNode(PublicityAmendmentEditModel value) : base(value)
        {
        }
    }
}
