/*
 * Declares the abstract, serializable container node whose items are CreditManagementModel, built
 * on NodeBase<CreditManagementModel>. CreditManagementModelCollection derives from it.
 */
using System;
using AlneDex.Mvc.Community.Common.Models.Generated;
using AlneDex.Services.Community.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Common.Models.Generated
{
    /// <summary>
    /// Container node for <see cref="CreditManagementModel"/> 
    /// </summary>
    [System.Serializable]
    public abstract class CreditManagementModelCollectionGenerated : NodeBase<CreditManagementModel>
    {
        /// <summary>
        /// The protected constructor leaves instantiation to derived types such as
        /// CreditManagementModelCollection.
        /// </summary>
        protected CreditManagementModelCollectionGenerated()
        {          
        }
    }
}
