/*
 * Declares the abstract, serializable container node whose items are CustomSettingModel, built on
 * NodeBase<CustomSettingModel>. CustomSettingModelCollection derives from it.
 */
using System;
using AlneDex.Mvc.Community.Common.Models.Generated;
using AlneDex.Services.Community.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Common.Models.Generated
{
    /// <summary>
    /// Container node for <see cref="CustomSettingModel"/> 
    /// </summary>
    [System.Serializable]
    public abstract class CustomSettingModelCollectionGenerated : NodeBase<CustomSettingModel>
    {
        /// <summary>
        /// The protected constructor lets only derived types such as CustomSettingModelCollection
        /// be created.
        /// </summary>
        protected CustomSettingModelCollectionGenerated()
        {          
        }
    }
}
