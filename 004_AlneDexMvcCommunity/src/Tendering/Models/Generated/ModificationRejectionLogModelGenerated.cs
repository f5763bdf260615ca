/*
 * Generated base layer for a rejection-log entity model built as a tree of value nodes. The
 * abstract model owns five typed child nodes, which it creates and registers in its constructor.
 * It reports dirtiness as the OR of its own flag and every child's flag, and it copies itself into
 * the concrete ModificationRejectionLogModel. Alongside it sit a validator base with no checks, a
 * wrapper that carries a model as a node value, and two collection bases that the hand-written
 * classes extend.
 */
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.Core;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Mvc.Community.Tendering.Models;
    using AlneDex.Services.Community.Contracts.Tendering;
	
	[Serializable]
    public abstract class ModificationRejectionLogModelGenerated : MVCEntityModelBase
    {
        
        /// <summary>
        /// Each backing field stays null until the constructor assigns it, and the protected
        /// setters leave replacing a node to this class hierarchy.
        /// </summary>
        private StringValueNode _reason;
        
        private DateTimeValueNode _creationDate;
        
        private StringValueNode _userCode;
        
        private ModificationRejectionTypeValueNode _type;
        
        private Int64ValueNode _contractDetailModificationRejectionLogId;

        public virtual StringValueNode Reason
        {
            get
            {
                return this._reason;
            }
            protected set
            {
                this._reason = value;
            }
        }

        public virtual DateTimeValueNode CreationDate
        {
            get
            {
                return this._creationDate;
            }
            protected set
            {
                this._creationDate = value;
            }
        }

        public virtual StringValueNode UserCode
        {
            get
            {
                return this._userCode;
            }
            protected set
            {
                this._userCode = value;
            }
        }

        public virtual ModificationRejectionTypeValueNode Type
        {
            get
            {
                return this._type;
            }
            protected set
            {
                this._type = value;
            }
        }

        public virtual Int64ValueNode ContractDetailModificationRejectionLogId
        {
            get
            {
                return this._contractDetailModificationRejectionLogId;
            }
            protected set
            {
                this._contractDetailModificationRejectionLogId = value;
            }
        }
		
		
		/// <summary>
        /// The is dirty state of the entity
        /// </summary>
		public override bool IsDirty
        {
            get
            {
                // The || chain stops at the first dirty node, but it can read every field, so it
                // relies on the constructor having filled all five.
                return base.IsDirty || _reason.IsDirty || _creationDate.IsDirty || _userCode.IsDirty || _type.IsDirty || _contractDetailModificationRejectionLogId.IsDirty;
            }
        }
	
		/// <summary>
        /// Initializes a new model.
        /// </summary>
        public ModificationRejectionLogModelGenerated() : base()
        {
			// Each property is set before it is passed to AddChildNode, so the registered node is
			// the same instance that the property and IsDirty read. Id is not created here; it
			// comes from the base class.
			Reason = new StringValueNode();
            this.AddChildNode(Reason);
            CreationDate = new DateTimeValueNode();
            this.AddChildNode(CreationDate);
            UserCode = new StringValueNode();
            this.AddChildNode(UserCode);
            Type = new ModificationRejectionTypeValueNode();
            this.AddChildNode(Type);
            ContractDetailModificationRejectionLogId = new Int64ValueNode();
            this.AddChildNode(ContractDetailModificationRejectionLogId);
            
			
		
			// The validator is attached only after all child nodes exist. It is the concrete
			// ModificationRejectionLogModelValidator, whose generated base accepts every node.
			this.Validator = new ModificationRejectionLogModelValidator();
		
        }
		
		/// <summary>
        /// Clone as not the same instance
        /// </summary>
		public override object Clone()
        {
			// The parameterless clone keeps the source identifier, so the copy and the original
			// carry the same Id value.
			return Clone(false);
        }
		
        /// <summary>
        /// Clone as not the same instance
        /// </summary>
        public virtual ModificationRejectionLogModel Clone(bool markAsNew)
        {
			// The abstract base builds the concrete derived model, so that model's constructor has
			// already created its own child nodes before any values are copied.
			ModificationRejectionLogModel model = new ModificationRejectionLogModel();
			// Only each node's Value moves across; the copy keeps its own node instances rather
			// than sharing this model's nodes.
			model.Reason.Value = this.Reason.Value;
			model.CreationDate.Value = this.CreationDate.Value;
			model.UserCode.Value = this.UserCode.Value;
			model.Type.Value = this.Type.Value;
			model.Id.Value = this.Id.Value;
			model.ContractDetailModificationRejectionLogId.Value = this.ContractDetailModificationRejectionLogId.Value;
            // With markAsNew the copied Id is discarded: MarkNew is called and the Id node is
            // replaced by GenerateRandomId. For example, cloning a log whose Id is 42 yields a
            // copy with a generated Id instead of 42.
            if (markAsNew)
            {
                model.MarkNew();
                model.Id = GenerateRandomId();
            }

            return model;
        }
    }
	
	
	/// <summary>
    /// Validator for the ModificationRejectionLog node
    /// </summary>
    [Serializable]
	public abstract class ModificationRejectionLogModelValidatorGenerated : NodeValidator<ModificationRejectionLogModel>
	{
        protected override bool OnValidate(ModificationRejectionLogModel node)
        {
			// success starts true and nothing in this body clears it, so every
			// ModificationRejectionLogModel passes here.
			bool success = true;
			
			return success;
		}
    }
	
    
    /// <summary>
    /// Instance of a ModificationRejectionLogModel node as a value
    /// </summary>
    [Serializable]
    public abstract class ModificationRejectionLogModelValueNodeGenerated : MVCEntityModelValueNodeBase<ModificationRejectionLogModel>
    {

        /// <summary>
        /// Initializes a new ModificationRejectionLogModelValueNodeGenerated
        /// </summary>
        public ModificationRejectionLogModelValueNodeGenerated() : base() { }
        
        /// <summary>
        /// Initializes a new ModificationRejectionLogModelValueNodeGenerated that wraps the specified value
        /// </summary>
        public ModificationRejectionLogModelValueNodeGenerated(ModificationRejectionLogModel value) : base(value) { }

    }

	/// <summary>
    /// Collection of ModificationRejectionLogModel
    /// </summary>
    [Serializable]
    public abstract class ModificationRejectionLogModelCollectionGenerated : NodeBase<ModificationRejectionLogModel>
    {

    }
    
    /// <summary>
    /// Generated type for a collection of ModificationRejectionLogModelValueNode
    /// </summary>
    [Serializable]
    public abstract class ModificationRejectionLogModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<ModificationRejectionLogModelValueNode, ModificationRejectionLogModel>
    {

        
    }
}
