/*
 * Generated base layer for the edit model: an abstract validator, a value node that wraps a single
 * model, a plain node collection and a value-node collection. Apart from the validator, each type
 * only passes construction to its framework base. The hand-written subclasses in the Models
 * namespace derive from these and add the behaviour.
 */
using System;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Validators;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA.DataContract;


using Fenlalio.CommonLibrary.Localization;

using Fenlalio.CommonLibrary.MetaModels;

using AlneDex.BLTemplate.Mvc;
using AlneDex.BLTemplate.Mvc.App.Controllers;

using AlneDex.BLTemplate.Mvc.App;


using AlneDex.Mvc.Community.SupportData.Models; 


namespace AlneDex.BLTemplate.Mvc.App.Models.Generated {
  ///<summary>
  /// Validator for model AnnualPurchasingPlanEditModel
  ///</summary>
  [Serializable]
  public abstract class AnnualPurchasingPlanEditModelValidatorGenerated :NodeValidator<AnnualPurchasingPlanEditModel>
  {
    ///<summary>
    /// Validate all data in node AnnualPurchasingPlanEditModel
    ///</summary>
    protected override bool OnValidate(AnnualPurchasingPlanEditModel node)
    {
      
      // result starts true and nothing lowers it, so validation at this level accepts any node,
      // including null, since node is never read.
      bool result = true;
      
      return result;
    }
  }
  ///<summary>
  /// Value node
  ///</summary>
  [Serializable]
  public abstract class AnnualPurchasingPlanEditModelValueNodeGenerated : MVCModelValueNodeBase<AnnualPurchasingPlanEditModel>
  {
    
    /// <summary>
    /// XmlSerializer needs a parameterless constructor on the derived value node, and that
    /// constructor chains here.
    /// </summary>
    public AnnualPurchasingPlanEditModelValueNodeGenerated()
      : base()
    {}
    
    /// <summary>
    /// The given model is passed unchanged to the base constructor.
    /// </summary>
    public AnnualPurchasingPlanEditModelValueNodeGenerated(AnnualPurchasingPlanEditModel value)
      : base(value)
      
    {}
    
  
  }
  ///<summary>
  /// Node collection
  ///</summary>
  [Serializable]
  public abstract class AnnualPurchasingPlanEditModelCollectionGenerated : NodeBase<AnnualPurchasingPlanEditModel>
  {
  }
  ///<summary>
  /// Value node collection
  ///</summary>
  [Serializable]
  public abstract class AnnualPurchasingPlanEditModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<AnnualPurchasingPlanEditModelValueNode, AnnualPurchasingPlanEditModel>
  {
    
  }


}
