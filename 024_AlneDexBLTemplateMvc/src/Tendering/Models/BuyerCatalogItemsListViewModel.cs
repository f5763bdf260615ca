/*
 * Declares the concrete list-view model and its value node, collection, collection value node and
 * validator classes, each only forwarding to its generated base constructor. The generated model
 * constructor assigns a new BuyerCatalogItemsListViewModelValidator, so the validator declared
 * here is the one every list-view model starts with.
 */
using System;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.TreeModel;


namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    [Serializable]
    public class BuyerCatalogItemsListViewModel : BuyerCatalogItemsListViewModelGenerated
    {
        
        /// <summary>
        /// Both arguments may be null; the base then yields Index for the init action and Default
        /// for the perspective when they are read.
        /// </summary>
        public BuyerCatalogItemsListViewModel(Nullable<BuyerCatalogItemsListViewInitActionEnum> initAction, Nullable<BuyerCatalogItemsListViewPerspectiveEnum> initPerspective) : 
                base(initAction, initPerspective)
        {
        }
    }
    
    [Serializable]
    public class BuyerCatalogItemsListViewModelValueNode : BuyerCatalogItemsListViewModelValueNodeGenerated
    {
        
        public BuyerCatalogItemsListViewModelValueNode() : 
                base()
        {
        }
        
        public BuyerCatalogItemsListViewModelValueNode(BuyerCatalogItemsListViewModel value) : 
                base(value)
        {
        }
    }
    
    [Serializable]
    public class BuyerCatalogItemsListViewModelCollection : BuyerCatalogItemsListViewModelCollectionGenerated
    {
        
        public BuyerCatalogItemsListViewModelCollection() : 
                base()
        {
        }
    }
    
    [Serializable]
    public class BuyerCatalogItemsListViewModelValueNodeCollectionValueNode : BuyerCatalogItemsListViewModelValueNodeCollectionValueNodeGenerated
    {
        
        public BuyerCatalogItemsListViewModelValueNodeCollectionValueNode() : 
                base()
        {
        }
    }
    
    [Serializable]
    public class BuyerCatalogItemsListViewModelValidator : BuyerCatalogItemsListViewModelValidatorGenerated
    {
        
        public BuyerCatalogItemsListViewModelValidator() : 
                base()
        {
        }
    }
}
