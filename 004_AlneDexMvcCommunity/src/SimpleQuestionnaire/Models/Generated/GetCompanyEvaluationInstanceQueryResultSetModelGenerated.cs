/*
 * Declares the generated result-set model for the company evaluation instance query, which carries
 * only an Int64 Id and a string UniqueIdentifier as child nodes. The constructor creates both
 * nodes, registers them with the base in that order, and installs the concrete validator. IsDirty
 * combines the base flag with both children. The value node and collection bases let the model be
 * nested in other tree nodes, with concrete subclasses closing each abstract type.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated
{
    [Serializable]
    public abstract class GetCompanyEvaluationInstanceQueryResultSetModelGenerated : MVCModelBase
    {
        private Int64ValueNode _id;
        private StringValueNode _uniqueIdentifier;
        public virtual Int64ValueNode Id
        {
            get
            {
                return this._id;
            }
            protected set
            {
                this._id = value;
            }
        }
        
        public virtual StringValueNode UniqueIdentifier
        {
            get
            {
                return this._uniqueIdentifier;
            }
            protected set
            {
                this._uniqueIdentifier = value;
            }
        }
        
        /// <summary>
        /// True if the base, Id or UniqueIdentifier is dirty; both fields are dereferenced, so
        /// neither may be null when this is read.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Short-circuit order: a dirty base returns without touching either child, and a
                // dirty Id skips UniqueIdentifier.
                return (base.IsDirty || (this._id.IsDirty || this._uniqueIdentifier.IsDirty));
            }
        }
        
        /// <summary>
        /// Both nodes are built here before any derived constructor body runs, so subclasses can
        /// rely on Id and UniqueIdentifier being present.
        /// </summary>
        public GetCompanyEvaluationInstanceQueryResultSetModelGenerated()
            : base()
        {
            this.Id = new Int64ValueNode();
            base.AddChildNode(this.Id);
            this.UniqueIdentifier = new StringValueNode();
            base.AddChildNode(this.UniqueIdentifier);
            // Set after both children are registered, using the concrete validator for this model.
            this.Validator = new GetCompanyEvaluationInstanceQueryResultSetModelValidator();
        }
    }
    
    [Serializable]
    public abstract class GetCompanyEvaluationInstanceQueryResultSetModelValidatorGenerated : NodeValidator<GetCompanyEvaluationInstanceQueryResultSetModel>
    {
        /// <summary>
        /// Accepts every node unconditionally by returning true.
        /// </summary>
        protected override bool OnValidate(GetCompanyEvaluationInstanceQueryResultSetModel node)
        {
            
            bool result = true;
            return result;
        }
        
        protected GetCompanyEvaluationInstanceQueryResultSetModelValidatorGenerated()
            : base()
        {
        }
    }
    
    [Serializable]
    public abstract class GetCompanyEvaluationInstanceQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetCompanyEvaluationInstanceQueryResultSetModel>
    {
        public GetCompanyEvaluationInstanceQueryResultSetModelValueNodeGenerated()
            : base()
        {
        }
        
        public GetCompanyEvaluationInstanceQueryResultSetModelValueNodeGenerated(GetCompanyEvaluationInstanceQueryResultSetModel value)
            : base(value)
        {
        }
    }
    
    [Serializable]
    public abstract class GetCompanyEvaluationInstanceQueryResultSetModelCollectionGenerated : NodeBase<GetCompanyEvaluationInstanceQueryResultSetModel>
    {
        protected GetCompanyEvaluationInstanceQueryResultSetModelCollectionGenerated()
            : base()
        {
        }
    }
    
    [Serializable]
    public abstract class GetCompanyEvaluationInstanceQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetCompanyEvaluationInstanceQueryResultSetModelValueNode, GetCompanyEvaluationInstanceQueryResultSetModel>
    {
        protected GetCompanyEvaluationInstanceQueryResultSetModelValueNodeCollectionValueNodeGenerated()
            : base()
        {
        }
    }
}
