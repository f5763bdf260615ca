/*
 * Supplies abstract generic bases that let a BuyerCatalogEditModel sit in a tree as a single value
 * node, as a node collection, and as a collection of value nodes. Each class only binds the
 * generic type arguments and forwards its constructor. Because these are abstract, callers
 * instantiate the concrete subclasses declared alongside the edit model instead.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.TreeModel;
using Fenlalio.CommonLibrary.TreeModel.Nodes;
using Fenlalio.CommonLibrary.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.ProcurementProcedureProfile.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.ReferenceData.Mvc.Core.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.DataSheetManager.Models;
using AlneDex.DataSheetManager.Common;
using AlneDex.Mvc.ReferenceData.Models;
using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.ProcurementProcedures.Models;


namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    [Serializable]
    public abstract class BuyerCatalogEditModelValueNodeGenerated : MVCModelValueNodeBase<BuyerCatalogEditModel>
    {
        
        public BuyerCatalogEditModelValueNodeGenerated() : 
                base()
        {
        }
        
        /// <summary>
        /// Wraps a given edit model; the parameterless constructor above takes none.
        /// </summary>
        public BuyerCatalogEditModelValueNodeGenerated(BuyerCatalogEditModel value) : 
                base(value)
        {
        }
    }
    
    [Serializable]
    public abstract class BuyerCatalogEditModelCollectionGenerated : NodeBase<BuyerCatalogEditModel>
    {
        
        protected BuyerCatalogEditModelCollectionGenerated()
        {
        }
    }
    
    /// <summary>
    /// Pairs the value node type with the model type so the base collection holds
    /// BuyerCatalogEditModelValueNode items for edit models.
    /// </summary>
    [Serializable]
    public abstract class BuyerCatalogEditModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<BuyerCatalogEditModelValueNode, BuyerCatalogEditModel>
    {
        
        protected BuyerCatalogEditModelValueNodeCollectionValueNodeGenerated()
        {
        }
    }
}
