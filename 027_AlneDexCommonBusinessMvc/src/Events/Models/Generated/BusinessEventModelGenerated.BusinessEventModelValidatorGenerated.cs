/*
 * Generated bases for the business event validator, value node and collections; the concrete
 * classes in BusinessEventModel.cs derive from them.
 */
namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    
        
    
    [System.Serializable()]
    public abstract class BusinessEventModelValidatorGenerated : NodeValidator<BusinessEventModel>
    {
        /// <summary>
        /// No rules are generated: valid starts true and is returned unchanged, so every
        /// BusinessEventModel passes.
        /// </summary>
        protected override bool OnValidate(BusinessEventModel node)
        {
            bool valid = true;
        
            return valid;
        }
    }
    
    [System.Serializable()]
    public abstract class BusinessEventModelValueNodeGenerated : MVCEntityModelValueNodeBase<BusinessEventModel> 
    {
        public BusinessEventModelValueNodeGenerated() : base()
        {
        }

        public BusinessEventModelValueNodeGenerated(BusinessEventModel value)  : base(value)
        {
        }
    }
    
    [System.Serializable()]
    public abstract class BusinessEventModelCollectionGenerated : NodeBase<BusinessEventModel>
    { 
    }
    
    /// <summary>
    /// Collection of BusinessEventModelValueNode wrappers, each holding a BusinessEventModel, on
    /// the framework's entity-collection base.
    /// </summary>
    [System.Serializable()]
    public abstract class BusinessEventModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<BusinessEventModelValueNode, BusinessEventModel>
    {
    }
}
