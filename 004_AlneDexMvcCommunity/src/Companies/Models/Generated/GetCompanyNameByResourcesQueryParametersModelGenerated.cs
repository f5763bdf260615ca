/*
 * Provides the abstract bases for a query-parameters model built on
 * MVCManSearchQueryParametersModelBase with five child nodes: ResourceName and Name as strings,
 * StartIdx and EndIdx as 64-bit integers, and OrderParam as a
 * GetCompanyNameByResourcesOrderParamValueNode enum node. The constructor creates and registers
 * each child in that order and then attaches the concrete validator, whose OnValidate accepts
 * every node. IsDirty combines the base flag with all five children. Value node and collection
 * node bases for the concrete model complete the set.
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
    /// Base class for the GetCompanyNameByResourcesQueryParametersModel.
    /// Use the GetCompanyNameByResourcesQueryParametersModel class instead of this.
    /// </summary>
    [Serializable]
    public abstract class GetCompanyNameByResourcesQueryParametersModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCManSearchQueryParametersModelBase
    { 
        /// <summary>
        /// IsDirty reads each of the five backing fields directly, so none may be null once the
        /// constructor has run.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _resourceName;
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ResourceName 
        {
            get
            {
                return _resourceName;   
            }
            protected set
            {
                _resourceName = value;
            }
        }
        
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
        /// Exposed as an Int64ValueNode, so callers work with the node rather than a plain long;
        /// nothing in this file relates it to EndIdx.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _startIdx;
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode StartIdx 
        {
            get
            {
                return _startIdx;   
            }
            protected set
            {
                _startIdx = value;
            }
        }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _endIdx;
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode EndIdx 
        {
            get
            {
                return _endIdx;   
            }
            protected set
            {
                _endIdx = value;
            }
        }
        
        /// <summary>
        /// Wraps the GetCompanyNameByResourcesOrderParamDataContract enum; that node type can also
        /// be compared against strings through its == and != operators.
        /// </summary>
        private GetCompanyNameByResourcesOrderParamValueNode _orderParam;
        
        public virtual GetCompanyNameByResourcesOrderParamValueNode OrderParam 
        {
            get
            {
                return _orderParam;   
            }
            // Like the other setters, this only swaps the field; a new node is not registered as a
            // child.
            protected set
            {
                _orderParam = value;
            }
        }
        
        
        /// <summary>
        /// Evaluated left to right with short-circuiting, so the first node that reports a change
        /// ends the check; all five are read through their fields.
        /// </summary>
        public override bool IsDirty { get { return base.IsDirty || _resourceName.IsDirty ||_name.IsDirty ||_startIdx.IsDirty ||_endIdx.IsDirty ||_orderParam.IsDirty; } } 
        
        /// <summary>
        /// Children are added in declaration order: ResourceName, Name, StartIdx, EndIdx,
        /// OrderParam. Each is assigned before AddChildNode reads the property.
        /// </summary>
        public GetCompanyNameByResourcesQueryParametersModelGenerated()
        {
            this.ResourceName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();            
            this.AddChildNode(ResourceName);
            this.Name = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();            
            this.AddChildNode(Name);
            this.StartIdx = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();            
            this.AddChildNode(StartIdx);
            this.EndIdx = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();            
            this.AddChildNode(EndIdx);
            // Built with the parameterless constructor, so its initial value is whatever
            // EnumValueNodeBase supplies by default.
            this.OrderParam = new GetCompanyNameByResourcesOrderParamValueNode();            
            this.AddChildNode(OrderParam);
            
            // The concrete validator inherits the OnValidate below unchanged.
            this.Validator = new GetCompanyNameByResourcesQueryParametersModelValidator();
        }     
    }
    
    /// <summary>
    /// Base validator for the GetCompanyNameByResourcesQueryParametersModel.
    /// Use the GetCompanyNameByResourcesQueryParametersModelValidator class instead of this.
    /// </summary>
    [Serializable]
    public abstract class GetCompanyNameByResourcesQueryParametersModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<AlneDex.Mvc.Community.Companies.Models.GetCompanyNameByResourcesQueryParametersModel>
    {
        /// <summary>
        /// Returns true without checking any field, so an EndIdx below StartIdx or blank names pass
        /// at this level.
        /// </summary>
        override protected bool OnValidate(AlneDex.Mvc.Community.Companies.Models.GetCompanyNameByResourcesQueryParametersModel node)
        {
            var isValid = true;
            return isValid;
        }   
    }

    /// <summary>
    /// Value node for the unnamed type.
    /// </summary>
    [Serializable]
    public abstract class GetCompanyNameByResourcesQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<AlneDex.Mvc.Community.Companies.Models.GetCompanyNameByResourcesQueryParametersModel>
    {
        public GetCompanyNameByResourcesQueryParametersModelValueNodeGenerated() : base()
        {
        }

        /// <summary>
        /// Stores the given parameters model as the node's value through the base constructor.
        /// </summary>
        public GetCompanyNameByResourcesQueryParametersModelValueNodeGenerated(AlneDex.Mvc.Community.Companies.Models.GetCompanyNameByResourcesQueryParametersModel value) : base(value)
        {
        }
    }

    /// <summary>
    /// Collection node with sub node values for the unnamed type.
    /// </summary>
    [Serializable]
    public abstract class GetCompanyNameByResourcesQueryParametersModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetCompanyNameByResourcesQueryParametersModel>
    {
    }

    /// <summary>
    /// Collection node with value node values for the unnamed type.
    /// </summary>
    [Serializable]
    public abstract class GetCompanyNameByResourcesQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetCompanyNameByResourcesQueryParametersModelValueNode, GetCompanyNameByResourcesQueryParametersModel>
    {
    }
}
