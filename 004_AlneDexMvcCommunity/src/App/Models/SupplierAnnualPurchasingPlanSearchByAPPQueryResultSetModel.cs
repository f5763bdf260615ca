/*
 * Supplies the concrete classes for the annual purchasing plan search result rows over their
 * abstract bases: the row model, its value node wrapper, a row collection, a value node collection
 * and the validator. They add no members, so each row's eleven fields, dirty tracking and
 * validation all come from the bases.
 */
namespace AlneDex.Mvc.Community.App.Models
{
    using System;
    using AlneDex.Mvc.Community.App.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.Models.Toolkit.ServiceOrchestrator;
    [Serializable]
    public class SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModel : SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelGenerated
    {   
        /// <summary>
        /// Its implicit call to the base constructor creates and attaches all eleven child nodes
        /// and sets the validator.
        /// </summary>
        public SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModel()
        { }
    }
    [Serializable]
    public class SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelValueNode : SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelValueNodeGenerated
    {   
        public SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelValueNode() : base()
        { }
        
        /// <summary>
        /// Forwards the row model to the base wrapper unchanged.
        /// </summary>
        public SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelValueNode(SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModel value) : base(value)
        { }
    }
    
    [Serializable]
    public class SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelCollection : SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelCollectionGenerated
    {   
        public SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelCollection() : base()
        { }
    }
    
    [Serializable]
    public class SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelValueNodeCollectionValueNode : SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {   
        public SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelValueNodeCollectionValueNode() : base()
        { }
    } 
    /// <summary>
    /// Every row model's base constructor creates one of these. It inherits a check that returns
    /// true for any row.
    /// </summary>
    [Serializable]
    public class SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelValidator : SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelValidatorGenerated
    {   
        public SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelValidator() : base()
        { }
    }
}
