/*
 * Abstract collection value node pairing GetCatalogParametersQueryParametersModelValueNode items
 * with their model type through MVCModelValueNodeCollectionBase, adding no members of its own.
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
    public abstract class GetCatalogParametersQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetCatalogParametersQueryParametersModelValueNode, GetCatalogParametersQueryParametersModel>
    {
        /// <summary>
        /// Protected, so instances come only from a subclass.
        /// </summary>
        protected GetCatalogParametersQueryParametersModelValueNodeCollectionValueNodeGenerated()
        {
        }
    }
}
