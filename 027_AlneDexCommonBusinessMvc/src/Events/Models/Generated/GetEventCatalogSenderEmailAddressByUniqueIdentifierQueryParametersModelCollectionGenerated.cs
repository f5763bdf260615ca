/*
 * Abstract base for a collection of
 * GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryParametersModel nodes, built on NodeBase
 * with that model as its type argument and adding no members.
 */
namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
    using System;
    using System.Xml.Serialization;    
    using Fenlalio.CommonLibrary.MvcLib.Models;    
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.CommonBusiness.Services.Contracts.Events;
    using AlneDex.CommonBusiness.Services.Contracts.Events.Catalog;

    [Serializable]
    public abstract class GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryParametersModelCollectionGenerated : NodeBase<GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryParametersModel>
    {
        /// <summary>
        /// Protected, so only subclasses can create instances.
        /// </summary>
        protected GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryParametersModelCollectionGenerated()
        {
        }
    }
}
