/*
 * Defines the base for the parameters of a company user query: an Int64 id, Int64 start and end
 * indexes, and an ordering choice. The ordering is held in GetUsersByCompanyIdOrderParamValueNode,
 * whose enum type comes from the service contracts. The constructor creates and registers the four
 * nodes, then sets the concrete validator. The remaining classes give this model a validator base,
 * a value-node wrapper and two collection bases.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Users;


// ReSharper disable once CheckNamespace
namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    [Serializable]
    public abstract class GetUsersByCompanyIdQueryParametersModelGenerated : MVCModelBase
    { 
        private Int64ValueNode _id;
        private Int64ValueNode _startIdx;
        private Int64ValueNode _endIdx;
        private GetUsersByCompanyIdOrderParamValueNode _orderParam;
		/// <summary>
		/// The OR stops at the first dirty node. The check reads each field directly, so all four
		/// must stay assigned.
		/// </summary>
		public override bool IsDirty { get => base.IsDirty || _id.IsDirty || _startIdx.IsDirty || _endIdx.IsDirty || _orderParam.IsDirty; }
		public virtual Int64ValueNode Id { get { return _id; } protected set { _id = value; }}
		/// <summary>
		/// No rule here relates StartIdx to EndIdx; each node carries its own value.
		/// </summary>
		public virtual Int64ValueNode StartIdx { get { return _startIdx; } protected set { _startIdx = value; }}
		public virtual Int64ValueNode EndIdx { get { return _endIdx; } protected set { _endIdx = value; }}
		public virtual GetUsersByCompanyIdOrderParamValueNode OrderParam { get { return _orderParam; } protected set { _orderParam = value; }}
		/// <summary>
        /// Constructor.
        /// </summary>
        public GetUsersByCompanyIdQueryParametersModelGenerated()
        {
            this.Id = new Int64ValueNode();
            this.AddChildNode(this.Id);
            this.StartIdx = new Int64ValueNode();
            this.AddChildNode(this.StartIdx);
            this.EndIdx = new Int64ValueNode();
            this.AddChildNode(this.EndIdx);
            // This node type supports == and != against an enum member name given as a string.
            this.OrderParam = new GetUsersByCompanyIdOrderParamValueNode();
            this.AddChildNode(this.OrderParam);
            this.Validator = new GetUsersByCompanyIdQueryParametersModelValidator();
    	}
    }
    
    
    [Serializable()]
    public abstract class GetUsersByCompanyIdQueryParametersModelValidatorGenerated : NodeValidator<GetUsersByCompanyIdQueryParametersModel>
    {
        /// <summary>
        /// Returns true for every parameter set; no field, including the indexes, is checked here.
        /// </summary>
        protected override bool OnValidate(GetUsersByCompanyIdQueryParametersModel node)
        {
            var retVal = true;
            return retVal;
        }
    }
    
    
    [Serializable()]
    public abstract class GetUsersByCompanyIdQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<GetUsersByCompanyIdQueryParametersModel>
    {
        public GetUsersByCompanyIdQueryParametersModelValueNodeGenerated()
        {
        }
        
        public GetUsersByCompanyIdQueryParametersModelValueNodeGenerated(GetUsersByCompanyIdQueryParametersModel value)
            : base(value)
        {
        }
    }
    
    
    [Serializable()]
    public abstract class GetUsersByCompanyIdQueryParametersModelCollectionGenerated : NodeBase<GetUsersByCompanyIdQueryParametersModel>
    {
    }
    
    
    [Serializable()]
    public abstract class GetUsersByCompanyIdQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetUsersByCompanyIdQueryParametersModelValueNode, GetUsersByCompanyIdQueryParametersModel>
    {
    }
}
