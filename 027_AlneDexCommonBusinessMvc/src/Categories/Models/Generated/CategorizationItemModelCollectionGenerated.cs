using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.CommonBusiness.Mvc.Categories.Models.Generated
{
    /// <summary>
    /// Represents a collection of models of type <see cref="CategorizationItemModel"/>.
    /// </summary>
    [Serializable]
    public abstract class CategorizationItemModelCollectionGenerated : NodeBase<CategorizationItemModel>
    {
        /// <summary>
        /// Initializes a new instance of the collection.
        /// </summary>
        protected CategorizationItemModelCollectionGenerated()
        {
        }
    }
}
