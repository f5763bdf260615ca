/*
 * Supplies the concrete, instantiable classes over the abstract bases for the annual purchasing
 * plan search parameters: the model, its value node wrapper, a collection, a value node collection
 * and the validator. None of them adds members; each only exposes constructors that reach its
 * base. All fields, dirty tracking and validation therefore come from those bases.
 */
namespace AlneDex.Mvc.Community.App.Models
{
    using System;
    using AlneDex.Mvc.Community.App.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.Models.Toolkit.ServiceOrchestrator;
    [Serializable]
    public class SupplierAnnualPurchasingPlanSearchByAPPQueryParametersModel : SupplierAnnualPurchasingPlanSearchByAPPQueryParametersModelGenerated
    {   
        /// <summary>
        /// Its implicit call to the base constructor builds and attaches all eight child nodes and
        /// the validator, so a new instance is ready to be filled.
        /// </summary>
        public SupplierAnnualPurchasingPlanSearchByAPPQueryParametersModel()
        { }
    }
    [Serializable]
    public class SupplierAnnualPurchasingPlanSearchByAPPQueryParametersModelValueNode : SupplierAnnualPurchasingPlanSearchByAPPQueryParametersModelValueNodeGenerated
    {   
        public SupplierAnnualPurchasingPlanSearchByAPPQueryParametersModelValueNode() : base()
        { }
        
        /// <summary>
        /// Forwards the model to the base wrapper unchanged.
        /// </summary>
        public SupplierAnnualPurchasingPlanSearchByAPPQueryParametersModelValueNode(SupplierAnnualPurchasingPlanSearchByAPPQueryParametersModel value) : base(value)
        { }
    }
    
    [Serializable]
    public class SupplierAnnualPurchasingPlanSearchByAPPQueryParametersModelCollection : SupplierAnnualPurchasingPlanSearchByAPPQueryParametersModelCollectionGenerated
    {   
        public SupplierAnnualPurchasingPlanSearchByAPPQueryParametersModelCollection() : base()
        { }
    }
    
    [Serializable]
    public class SupplierAnnualPurchasingPlanSearchByAPPQueryParametersModelValueNodeCollectionValueNode : SupplierAnnualPurchasingPlanSearchByAPPQueryParametersModelValueNodeCollectionValueNodeGenerated
    {   
        public SupplierAnnualPurchasingPlanSearchByAPPQueryParametersModelValueNodeCollectionValueNode() : base()
        { }
    } 
    /// <summary>
    /// The base model constructor creates one of these for every new model. It keeps the inherited
    /// check, which accepts any input.
    /// </summary>
    [Serializable]
    public class SupplierAnnualPurchasingPlanSearchByAPPQueryParametersModelValidator : SupplierAnnualPurchasingPlanSearchByAPPQueryParametersModelValidatorGenerated
    {   
        public SupplierAnnualPurchasingPlanSearchByAPPQueryParametersModelValidator() : base()
        { }
    }
}
