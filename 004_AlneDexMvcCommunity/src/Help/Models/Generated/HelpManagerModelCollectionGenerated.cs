/*
 * An abstract, serializable node typed on HelpManagerModel that serves as the base of
 * HelpManagerModelCollection. It declares only a protected constructor, so every node behaviour it
 * has comes from NodeBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Help.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.CollectionNodes;

namespace AlneDex.Mvc.Community.Help.Models.Generated
{
    /// <summary>
    /// Represents the Collection class for HelpManager objects.
    /// </summary>
    [Serializable]
    public abstract class HelpManagerModelCollectionGenerated : NodeBase<HelpManagerModel> 
    {
        #region Constructors
        protected HelpManagerModelCollectionGenerated()
        {
        }
        #endregion Constructors
    }
}
