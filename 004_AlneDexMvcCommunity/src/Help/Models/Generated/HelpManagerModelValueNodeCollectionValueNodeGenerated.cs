/*
 * An abstract, serializable collection node whose items are HelpManagerModelValueNode objects
 * wrapping HelpManagerModel entities. The entity-aware generic base supplies its behaviour, and
 * HelpManagerModelValueNodeCollectionValueNode derives from it.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.CollectionNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.CollectionValueNodes;

namespace AlneDex.Mvc.Community.Help.Models.Generated
{
    /// <summary>
    /// Represents the ValueNode collection class for HelpManagerModelValueNode objects.
    /// </summary>
    [Serializable]
    public abstract class HelpManagerModelValueNodeCollectionValueNodeGenerated :
        MVCEntityModelValueNodeCollectionBase<HelpManagerModelValueNode, HelpManagerModel>
    {
        #region Constructors
        /// <summary>
        /// The constructor is protected, so only derived classes can create it.
        /// </summary>
        protected HelpManagerModelValueNodeCollectionValueNodeGenerated()
        {
        }
        #endregion Constructors
    }
}
