/*
 * Supplies the concrete classes for the supplier needs total row count query parameters: the
 * model, its value node wrapper, a collection, a value node collection and the validator. Each
 * adds only constructors over its abstract base.
 */
namespace AlneDex.Mvc.Community.App.Models
{
    using System;
    using AlneDex.Mvc.Community.App.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.Models.Toolkit.ServiceOrchestrator;
    [Serializable]
    public class SupplierNeedsSearchTotalRowsQueryParametersModel : SupplierNeedsSearchTotalRowsQueryParametersModelGenerated
    {   
        /// <summary>
        /// The implicit call to the base constructor builds and attaches the APPId, QuickSearch and
        /// CategoryCodes nodes and sets the validator.
        /// </summary>
        public SupplierNeedsSearchTotalRowsQueryParametersModel()
        { }
    }
    [Serializable]
    public class SupplierNeedsSearchTotalRowsQueryParametersModelValueNode : SupplierNeedsSearchTotalRowsQueryParametersModelValueNodeGenerated
    {   
        public SupplierNeedsSearchTotalRowsQueryParametersModelValueNode() : base()
        { }
        
        /// <summary>
        /// Forwards the model to the base wrapper unchanged.
        /// </summary>
        public SupplierNeedsSearchTotalRowsQueryParametersModelValueNode(SupplierNeedsSearchTotalRowsQueryParametersModel value) : base(value)
        { }
    }
    
    [Serializable]
    public class SupplierNeedsSearchTotalRowsQueryParametersModelCollection : SupplierNeedsSearchTotalRowsQueryParametersModelCollectionGenerated
    {   
        public SupplierNeedsSearchTotalRowsQueryParametersModelCollection() : base()
        { }
    }
    
    [Serializable]
    public class SupplierNeedsSearchTotalRowsQueryParametersModelValueNodeCollectionValueNode : SupplierNeedsSearchTotalRowsQueryParametersModelValueNodeCollectionValueNodeGenerated
    {   
        public SupplierNeedsSearchTotalRowsQueryParametersModelValueNodeCollectionValueNode() : base()
        { }
    } 
    /// <summary>
    /// Each new parameters model's base constructor creates one of these. It keeps the inherited
    /// check, which accepts every input.
    /// </summary>
    [Serializable]
    public class SupplierNeedsSearchTotalRowsQueryParametersModelValidator : SupplierNeedsSearchTotalRowsQueryParametersModelValidatorGenerated
    {   
        public SupplierNeedsSearchTotalRowsQueryParametersModelValidator() : base()
        { }
    }
}
