/*
 * Declares the concrete, serializable annual purchasing plan management model and its value-node,
 * collection, collection-value-node and validator types. None of them adds members beyond
 * constructors that forward their arguments unchanged.
 */
using System;
using AlneDex.BLTemplate.Mvc.App.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.BLTemplate.Mvc.App.Models
{
    [Serializable]
    public class AnnualPurchasingPlanManagementModel : AnnualPurchasingPlanManagementModelGenerated
    {
        /// <summary>
        /// Both arguments default to null, so a parameterless call is allowed and passes two nulls
        /// to the base constructor.
        /// </summary>
        public AnnualPurchasingPlanManagementModel(AnnualPurchasingPlanManagementInitActionEnum? initAction = null, AnnualPurchasingPlanManagementPerspectiveEnum? initPerspective = null)
            : base(initAction, initPerspective)
        {
            
        }
        
    
    }
    
    [Serializable]
    public class AnnualPurchasingPlanManagementModelValueNode : AnnualPurchasingPlanManagementModelValueNodeGenerated
    {
        public AnnualPurchasingPlanManagementModelValueNode() : base()
        {
        }
    
        /// <summary>
        /// This overload wraps an existing model by passing it to the base, while the parameterless
        /// overload calls the base without a value.
        /// </summary>
        public AnnualPurchasingPlanManagementModelValueNode(AnnualPurchasingPlanManagementModel value) : base(value)
        {
        }
    }
    
    [Serializable]
    public class AnnualPurchasingPlanManagementModelCollection : AnnualPurchasingPlanManagementModelCollectionGenerated
    { }
    
    [Serializable]
    public class AnnualPurchasingPlanManagementModelValueNodeCollectionValueNode : AnnualPurchasingPlanManagementModelValueNodeCollectionValueNodeGenerated
    { }
    
    [Serializable]
    public class AnnualPurchasingPlanManagementModelValidator : AnnualPurchasingPlanManagementModelValidatorGenerated
    {
        
    }
}
