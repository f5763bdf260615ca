/*
 * Holds the abstract bases for a result-set model with a Name string node and an Id 64-bit integer
 * node, plus its validator, value node and collection node bases. Construction creates Name and
 * then Id, registers each with AddChildNode and attaches the concrete
 * GetCompanyNameByResourcesQueryResultSetModelValidator, whose OnValidate accepts any node.
 * IsDirty reports a change from the base model, Name or Id. The collection bases are typed over
 * the concrete model and its value node declared in the Models namespace.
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
    /// Base class for the GetCompanyNameByResourcesQueryResultSetModel.
    /// Use the GetCompanyNameByResourcesQueryResultSetModel class instead of this.
    /// </summary>
    [Serializable]
    public abstract class GetCompanyNameByResourcesQueryResultSetModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    { 
        /// <summary>
        /// Backing node that IsDirty reads; both this field and _id must be non-null after
        /// construction or IsDirty throws.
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
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _id;
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode Id 
        {
            get
            {
                return _id;   
            }
            // Protected, so code outside the class hierarchy cannot replace the Id node.
            protected set
            {
                _id = value;
            }
        }
        
        
        /// <summary>
        /// Stops at the first source that reports a change, checking the base, then Name, then Id.
        /// </summary>
        public override bool IsDirty { get { return base.IsDirty || _name.IsDirty ||_id.IsDirty; } } 
        
        public GetCompanyNameByResourcesQueryResultSetModelGenerated()
        {
            this.Name = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();            
            this.AddChildNode(Name);
            // Assigned before AddChildNode so the registered child is the node IsDirty reads.
            this.Id = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();            
            this.AddChildNode(Id);
            
            this.Validator = new GetCompanyNameByResourcesQueryResultSetModelValidator();
        }     
    }
    
    /// <summary>
    /// Base validator for the GetCompanyNameByResourcesQueryResultSetModel.
    /// Use the GetCompanyNameByResourcesQueryResultSetModelValidator class instead of this.
    /// </summary>
    [Serializable]
    public abstract class GetCompanyNameByResourcesQueryResultSetModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<AlneDex.Mvc.Community.Companies.Models.GetCompanyNameByResourcesQueryResultSetModel>
    {
        /// <summary>
        /// Accepts every node and makes no check on Name or Id at this level.
        /// </summary>
        override protected bool OnValidate(AlneDex.Mvc.Community.Companies.Models.GetCompanyNameByResourcesQueryResultSetModel node)
        {
            var isValid = true;
            return isValid;
        }   
    }

    /// <summary>
    /// Value node for the unnamed type.
    /// </summary>
    [Serializable]
    public abstract class GetCompanyNameByResourcesQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<AlneDex.Mvc.Community.Companies.Models.GetCompanyNameByResourcesQueryResultSetModel>
    {
        public GetCompanyNameByResourcesQueryResultSetModelValueNodeGenerated() : base()
        {
        }

        /// <summary>
        /// Passes the given model to the base as the node's value.
        /// </summary>
        public GetCompanyNameByResourcesQueryResultSetModelValueNodeGenerated(AlneDex.Mvc.Community.Companies.Models.GetCompanyNameByResourcesQueryResultSetModel value) : base(value)
        {
        }
    }

    /// <summary>
    /// Collection node with sub node values for the unnamed type.
    /// </summary>
    [Serializable]
    public abstract class GetCompanyNameByResourcesQueryResultSetModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetCompanyNameByResourcesQueryResultSetModel>
    {
    }

    /// <summary>
    /// Collection node with value node values for the unnamed type.
    /// </summary>
    [Serializable]
    public abstract class GetCompanyNameByResourcesQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetCompanyNameByResourcesQueryResultSetModelValueNode, GetCompanyNameByResourcesQueryResultSetModel>
    {
    }
}
