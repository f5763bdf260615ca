/*
 * Defines the abstract bases for a result-set model that holds a CompanyName string node and an
 * IsActive Boolean node, along with its validator, its single value node and two collection node
 * bases. The model's constructor creates both child nodes, registers each with AddChildNode and
 * then attaches the concrete GetCompanyNameAndActivationStateByCodeQueryResultSetModelValidator,
 * whose OnValidate accepts every node. IsDirty reports a change when the base model or either
 * child node reports one. The value node and collection bases are typed over the concrete model
 * declared in the Models namespace.
 */
namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    using System;                
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Mvc.Community.Companies.Models;

    /// <summary>
    /// Base class for the GetCompanyNameAndActivationStateByCodeQueryResultSetModel.
    /// Use the GetCompanyNameAndActivationStateByCodeQueryResultSetModel class instead of this.
    /// </summary>
    [Serializable]
    public abstract class GetCompanyNameAndActivationStateByCodeQueryResultSetModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    { 
        /// <summary>
        /// Backing node for CompanyName, set by the constructor and read directly by IsDirty, so it
        /// must not be null after construction or IsDirty throws.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _companyName;
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CompanyName 
        {
            get
            {
                return _companyName;   
            }
            // Only this class and its subclasses can replace the node, and this setter only
            // assigns the field; a replacement node is not passed to AddChildNode.
            protected set
            {
                _companyName = value;
            }
        }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _isActive;
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsActive 
        {
            get
            {
                return _isActive;   
            }
            protected set
            {
                _isActive = value;
            }
        }
        
        
        /// <summary>
        /// Short-circuits, so the child nodes are asked only when the base reports no change. It
        /// reads the fields rather than the virtual properties, so an override of CompanyName or
        /// IsActive does not change the result.
        /// </summary>
        public override bool IsDirty { get { return base.IsDirty || _companyName.IsDirty ||_isActive.IsDirty; } } 
        
        public GetCompanyNameAndActivationStateByCodeQueryResultSetModelGenerated()
        {
            // Each property is assigned before AddChildNode reads it back, so the node registered
            // as a child is the same instance that IsDirty checks.
            this.CompanyName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();            
            this.AddChildNode(CompanyName);
            this.IsActive = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();            
            this.AddChildNode(IsActive);
            
            // Set last, after both children exist; the concrete validator adds nothing to the
            // OnValidate below.
            this.Validator = new GetCompanyNameAndActivationStateByCodeQueryResultSetModelValidator();
        }     
    }
    
    /// <summary>
    /// Base validator for the GetCompanyNameAndActivationStateByCodeQueryResultSetModel.
    /// Use the GetCompanyNameAndActivationStateByCodeQueryResultSetModelValidator class instead of this.
    /// </summary>
    [Serializable]
    public abstract class GetCompanyNameAndActivationStateByCodeQueryResultSetModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<AlneDex.Mvc.Community.Companies.Models.GetCompanyNameAndActivationStateByCodeQueryResultSetModel>
    {
        /// <summary>
        /// Makes no field checks and returns true for any node, including one with an empty name.
        /// </summary>
        override protected bool OnValidate(AlneDex.Mvc.Community.Companies.Models.GetCompanyNameAndActivationStateByCodeQueryResultSetModel node)
        {
            var isValid = true;
            return isValid;
        }   
    }

    /// <summary>
    /// Value node for the unnamed type.
    /// </summary>
    [Serializable]
    public abstract class GetCompanyNameAndActivationStateByCodeQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<AlneDex.Mvc.Community.Companies.Models.GetCompanyNameAndActivationStateByCodeQueryResultSetModel>
    {
        public GetCompanyNameAndActivationStateByCodeQueryResultSetModelValueNodeGenerated() : base()
        {
        }

        /// <summary>
        /// Wraps an existing model instance as the node's value by passing it to the base
        /// constructor.
        /// </summary>
        public GetCompanyNameAndActivationStateByCodeQueryResultSetModelValueNodeGenerated(AlneDex.Mvc.Community.Companies.Models.GetCompanyNameAndActivationStateByCodeQueryResultSetModel value) : base(value)
        {
        }
    }

    /// <summary>
    /// Collection node with sub node values for the unnamed type.
    /// </summary>
    [Serializable]
    public abstract class GetCompanyNameAndActivationStateByCodeQueryResultSetModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetCompanyNameAndActivationStateByCodeQueryResultSetModel>
    {
    }

    /// <summary>
    /// Collection node with value node values for the unnamed type.
    /// </summary>
    [Serializable]
    public abstract class GetCompanyNameAndActivationStateByCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetCompanyNameAndActivationStateByCodeQueryResultSetModelValueNode, GetCompanyNameAndActivationStateByCodeQueryResultSetModel>
    {
    }
}
