/*
 * Ties the annual purchasing plan edit model to its generated base types and supplies its
 * sub-procedure type list from the shared support-data cache. Every read of SubProcedureTypeList
 * looks up the current user's company in the cache, converts the cached contracts to value nodes
 * through SupportDataModelsAdapter, and copies them under a new root node. The list is therefore
 * never stored on the model or written to XML. The value node, collection and collection value
 * node classes only forward construction to their generated bases, and both validator overrides
 * pass straight through to the generated validation.
 */
using System;
using System.Linq;

using System.Xml.Serialization;



using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.SOA;

using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Services.Client;
using Fenlalio.CommonLibrary.Localization;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Validators;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.ReferenceData.Contracts;


using AlneDex.BLTemplate.Mvc;
using AlneDex.BLTemplate.Mvc.App;

using AlneDex.BLTemplate.Services.Contracts.Procurement;

using Fenlalio.CommonLibrary.MvcLib.STS;

using AlneDex.Mvc.Community.SupportData.Models;
using AlneDex.Services.Community.Contracts.SupportData;


namespace AlneDex.BLTemplate.Mvc.App.Models
{
  [Serializable]
  public class AnnualPurchasingPlanEditModel : Generated.AnnualPurchasingPlanEditModelGenerated
  {
    public AnnualPurchasingPlanEditModel(AnnualPurchasingPlanEditInitActionEnum? initAction, AnnualPurchasingPlanEditPerspectiveEnum? initPerspective)
      : base(initAction, initPerspective)
    {}
    
    ///<summary>
    /// Map the list from the cache to a value node collection
    ///</summary>
    [XmlIgnore]
    public override SubProcedureTypeItemModelValueNodeCollectionValueNode SubProcedureTypeList
    { 
      get
      {
        // The cache lookup is keyed by support-data kind and the current user's company code, so
        // each company reads its own list. The explicit cast throws InvalidCastException if the
        // cache holds another type for that key, while a null entry passes through the cast
        // unchanged.
        CustomListDataContract<SubProcedureTypeItemDataContract> cachedItems = (CustomListDataContract<SubProcedureTypeItemDataContract>)AlneDex.Services.Community.Contracts.Caching.SupportDataItemCacheManager.Instance.Get(SupportDataTypeDataContract.SubProcedureType, UserContext.CurrentUserContext.GetCompanyCode());
        // The adapter turns cached data contracts into item value nodes; it is given an empty list,
        // which it returns as it is when the company has no sub-procedure types.
        var subProcedureTypeItemModelValueNodeCollectionValueNode = SupportDataModelsAdapter.Transform(new NodeBase<SubProcedureTypeItemModelValueNode>(),cachedItems);
    
        //Wrap the collection in value node
        SubProcedureTypeItemModelValueNodeCollectionValueNode subProcedureTypeItemModelValueNode = new SubProcedureTypeItemModelValueNodeCollectionValueNode();
       
        // Value has to hold a root node before the loop, because AddChildNode is called on it for
        // every item.
        subProcedureTypeItemModelValueNode.Value = new NodeBase<SubProcedureTypeItemModelValueNode>();


        // Items are added as children in the order the adapter yields them. An empty result leaves
        // a root with no children rather than a null Value.
        foreach (var item in subProcedureTypeItemModelValueNodeCollectionValueNode)
        {
            subProcedureTypeItemModelValueNode.Value.AddChildNode(item);
        }
        return subProcedureTypeItemModelValueNode;
      }
      // The setter discards whatever is assigned, so callers cannot replace the list and every
      // read rebuilds it from the cache.
      protected set{}
    }
  }
  
  [Serializable]
  public class AnnualPurchasingPlanEditModelValueNode : Generated.AnnualPurchasingPlanEditModelValueNodeGenerated
  {
    public AnnualPurchasingPlanEditModelValueNode()
    {
    }
    
    public AnnualPurchasingPlanEditModelValueNode(AnnualPurchasingPlanEditModel value)
      : base(value)
    {}
    
  
  }
  
  [Serializable]
  public class AnnualPurchasingPlanEditModelCollection : Generated.AnnualPurchasingPlanEditModelCollectionGenerated
  {
    public AnnualPurchasingPlanEditModelCollection() {}
  }



  [Serializable]
  public class AnnualPurchasingPlanEditModelValueNodeCollectionValueNode : Generated.AnnualPurchasingPlanEditModelValueNodeCollectionValueNodeGenerated
  {
    public AnnualPurchasingPlanEditModelValueNodeCollectionValueNode()
    {}
  }

  [Serializable]
  public class AnnualPurchasingPlanEditModelValidator : Generated.AnnualPurchasingPlanEditModelValidatorGenerated
  {
    public override bool Validate(AnnualPurchasingPlanEditModel node)
    {
      return base.Validate(node);
    }

    protected override bool OnValidate(AnnualPurchasingPlanEditModel node)
    {
      // The generated OnValidate called here returns true in every case, so this override passes
      // every model until checks are combined with result.
      var result = base.OnValidate(node);
      
      return result;
    }

  }

}
