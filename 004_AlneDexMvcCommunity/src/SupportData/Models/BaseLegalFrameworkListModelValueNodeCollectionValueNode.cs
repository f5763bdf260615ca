using System;

using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.SupportData.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    /// <summary>
    /// The class which encapsulates the entire collection of BaseLegalFrameworkListModel items.
    /// We need to use this indirection of DataModelValueNodeCollectionValueNode in order to properly serialize the entire collection of value nodes.
    /// The name of this class should follow this pattern: ModelName + Collection + ValueNode
    /// </summary>
    [Serializable]
    public class BaseLegalFrameworkListModelValueNodeCollectionValueNode : BaseLegalFrameworkListModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// The constructor required for serialization
        /// </summary>
        public BaseLegalFrameworkListModelValueNodeCollectionValueNode()
        {
        }
    }
}
