/*
 * Abstract collection value node pairing GetCatalogParametersQueryResultSetModelValueNode items
 * with their model type through MVCModelValueNodeCollectionBase, adding no members.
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
    public abstract class GetCatalogParametersQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetCatalogParametersQueryResultSetModelValueNode, GetCatalogParametersQueryResultSetModel>
    {
        /// <summary>
        /// Protected, so instances come only from a subclass.
        /// </summary>
        protected GetCatalogParametersQueryResultSetModelValueNodeCollectionValueNodeGenerated()
        {
        }
    }
}
