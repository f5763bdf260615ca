/*
 * Supplies the abstract bases for a result-set model that carries one string node, Name, together
 * with its validator, value node and collection node bases. The constructor creates Name,
 * registers it as a child through AddChildNode and then attaches the concrete
 * GetCompanyNameByCodeQueryResultSetModelValidator. IsDirty is true when the base model or Name
 * reports a change, and the validator's OnValidate accepts every node.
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
    /// Base class for the GetCompanyNameByCodeQueryResultSetModel.
    /// Use the GetCompanyNameByCodeQueryResultSetModel class instead of this.
    /// </summary>
    [Serializable]
    public abstract class GetCompanyNameByCodeQueryResultSetModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    { 
        /// <summary>
        /// Backing node that IsDirty reads directly; it must stay non-null after construction or
        /// IsDirty throws.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _name;
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Name 
        {
            get
            {
                return _name;   
            }
            protected set
            {
                _name = value;
            }
        }
        
        
        /// <summary>
        /// Checks the base first and only then the Name node, which it reads through the field
        /// rather than the virtual property.
        /// </summary>
        public override bool IsDirty { get { return base.IsDirty || _name.IsDirty; } } 
        
        public GetCompanyNameByCodeQueryResultSetModelGenerated()
        {
            // Assigned before AddChildNode so that the registered child and the node IsDirty
            // inspects are one instance.
            this.Name = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();            
            this.AddChildNode(Name);
            
            this.Validator = new GetCompanyNameByCodeQueryResultSetModelValidator();
        }     
    }
    
    /// <summary>
    /// Base validator for the GetCompanyNameByCodeQueryResultSetModel.
    /// Use the GetCompanyNameByCodeQueryResultSetModelValidator class instead of this.
    /// </summary>
    [Serializable]
    public abstract class GetCompanyNameByCodeQueryResultSetModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<AlneDex.Mvc.Community.Companies.Models.GetCompanyNameByCodeQueryResultSetModel>
    {
        /// <summary>
        /// No checks are made, so validation of this model always succeeds at this level.
        /// </summary>
        override protected bool OnValidate(AlneDex.Mvc.Community.Companies.Models.GetCompanyNameByCodeQueryResultSetModel node)
        {
            var isValid = true;
            return isValid;
        }   
    }

    /// <summary>
    /// Value node for the unnamed type.
    /// </summary>
    [Serializable]
    public abstract class GetCompanyNameByCodeQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<AlneDex.Mvc.Community.Companies.Models.GetCompanyNameByCodeQueryResultSetModel>
    {
        public GetCompanyNameByCodeQueryResultSetModelValueNodeGenerated() : base()
        {
        }

        /// <summary>
        /// Hands the given model to the base as this node's value.
        /// </summary>
        public GetCompanyNameByCodeQueryResultSetModelValueNodeGenerated(AlneDex.Mvc.Community.Companies.Models.GetCompanyNameByCodeQueryResultSetModel value) : base(value)
        {
        }
    }

    /// <summary>
    /// Collection node with sub node values for the unnamed type.
    /// </summary>
    [Serializable]
    public abstract class GetCompanyNameByCodeQueryResultSetModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetCompanyNameByCodeQueryResultSetModel>
    {
    }

    /// <summary>
    /// Collection node with value node values for the unnamed type.
    /// </summary>
    [Serializable]
    public abstract class GetCompanyNameByCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetCompanyNameByCodeQueryResultSetModelValueNode, GetCompanyNameByCodeQueryResultSetModel>
    {
    }
}
