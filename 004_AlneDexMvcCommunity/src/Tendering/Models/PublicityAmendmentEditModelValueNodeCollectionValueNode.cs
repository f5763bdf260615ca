using System;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// This is consumer model code. Consumer can put additional logic here.
    /// </summary>
    [Serializable]
    public class PublicityAmendmentEditModelValueNodeCollectionValueNode : PublicityAmendmentEditModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Empty on purpose; behaviour comes from the generated collection value node.
        /// </summary>
        public PublicityAmendmentEditModelValueNodeCollectionValueNode()
        {
        }
    }
}
