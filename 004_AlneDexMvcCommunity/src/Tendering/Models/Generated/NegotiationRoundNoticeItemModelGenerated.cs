/*
 * Generated base layer for a negotiation-round notice item in the value-node tree. The abstract
 * model owns three child nodes, which its constructor creates and registers. It combines their
 * dirty flags with the base flag, and it clones itself into the concrete
 * NegotiationRoundNoticeItemModel by copying values. The file also holds a validator base that
 * accepts every item, a wrapper that carries a model as a node value, and collection bases for
 * both.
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
    public abstract class NegotiationRoundNoticeItemModelGenerated : MVCEntityModelBase
    {
        
        /// <summary>
        /// Null until the constructor runs; the protected setters leave replacement of a node to
        /// this class and its subclasses.
        /// </summary>
        private StringValueNode _companyCode;
        
        private StringValueNode _replyUniqueIdentifier;
        
        private Int64ValueNode _negotiationRoundNoticeRepliesToNegotiateId;

        public virtual StringValueNode CompanyCode
        {
            get
            {
                return this._companyCode;
            }
            protected set
            {
                this._companyCode = value;
            }
        }

        public virtual StringValueNode ReplyUniqueIdentifier
        {
            get
            {
                return this._replyUniqueIdentifier;
            }
            protected set
            {
                this._replyUniqueIdentifier = value;
            }
        }

        public virtual Int64ValueNode NegotiationRoundNoticeRepliesToNegotiateId
        {
            get
            {
                return this._negotiationRoundNoticeRepliesToNegotiateId;
            }
            protected set
            {
                this._negotiationRoundNoticeRepliesToNegotiateId = value;
            }
        }
		
		
		/// <summary>
        /// The is dirty state of the entity
        /// </summary>
		public override bool IsDirty
        {
            get
            {
                // True when the base reports a change or any of the three child nodes does. Every
                // field may be read, so none may be null when this runs.
                return base.IsDirty || _companyCode.IsDirty || _replyUniqueIdentifier.IsDirty || _negotiationRoundNoticeRepliesToNegotiateId.IsDirty;
            }
        }
	
		/// <summary>
        /// Initializes a new model.
        /// </summary>
        public NegotiationRoundNoticeItemModelGenerated() : base()
        {
			// Each node is stored in its property first and then registered with AddChildNode, so
			// the tree and the properties hold the same instances.
			CompanyCode = new StringValueNode();
            this.AddChildNode(CompanyCode);
            ReplyUniqueIdentifier = new StringValueNode();
            this.AddChildNode(ReplyUniqueIdentifier);
            NegotiationRoundNoticeRepliesToNegotiateId = new Int64ValueNode();
            this.AddChildNode(NegotiationRoundNoticeRepliesToNegotiateId);
            
			
		
			// Assigned last, once all three child nodes exist.
			this.Validator = new NegotiationRoundNoticeItemModelValidator();
		
        }
		
		/// <summary>
        /// Clone as not the same instance
        /// </summary>
		public override object Clone()
        {
			// Same as Clone(false): the copy keeps the source's Id value.
			return Clone(false);
        }
		
        /// <summary>
        /// Clone as not the same instance
        /// </summary>
        public virtual NegotiationRoundNoticeItemModel Clone(bool markAsNew)
        {
			// The new concrete item supplies its own child nodes, so the copy gets distinct node
			// objects and only the values are transferred.
			NegotiationRoundNoticeItemModel model = new NegotiationRoundNoticeItemModel();
			model.CompanyCode.Value = this.CompanyCode.Value;
			model.ReplyUniqueIdentifier.Value = this.ReplyUniqueIdentifier.Value;
			// The Id value is copied even when markAsNew is true; it is replaced just below in
			// that case.
			model.Id.Value = this.Id.Value;
			model.NegotiationRoundNoticeRepliesToNegotiateId.Value = this.NegotiationRoundNoticeRepliesToNegotiateId.Value;
            // For markAsNew the copy is flagged through MarkNew and its Id node is swapped for a
            // generated one, so it no longer carries the source's identifier.
            if (markAsNew)
            {
                model.MarkNew();
                model.Id = GenerateRandomId();
            }

            return model;
        }
    }
	
	
	/// <summary>
    /// Validator for the NegotiationRoundNoticeItem node
    /// </summary>
    [Serializable]
	public abstract class NegotiationRoundNoticeItemModelValidatorGenerated : NodeValidator<NegotiationRoundNoticeItemModel>
	{
        protected override bool OnValidate(NegotiationRoundNoticeItemModel node)
        {
			// Nothing changes success after it is set, so every item validates at this level.
			bool success = true;
			
			return success;
		}
    }
	
    
    /// <summary>
    /// Instance of a NegotiationRoundNoticeItemModel node as a value
    /// </summary>
    [Serializable]
    public abstract class NegotiationRoundNoticeItemModelValueNodeGenerated : MVCEntityModelValueNodeBase<NegotiationRoundNoticeItemModel>
    {

        /// <summary>
        /// Initializes a new NegotiationRoundNoticeItemModelValueNodeGenerated
        /// </summary>
        public NegotiationRoundNoticeItemModelValueNodeGenerated() : base() { }
        
        /// <summary>
        /// Initializes a new NegotiationRoundNoticeItemModelValueNodeGenerated that wraps the specified value
        /// </summary>
        public NegotiationRoundNoticeItemModelValueNodeGenerated(NegotiationRoundNoticeItemModel value) : base(value) { }

    }

	/// <summary>
    /// Collection of NegotiationRoundNoticeItemModel
    /// </summary>
    [Serializable]
    public abstract class NegotiationRoundNoticeItemModelCollectionGenerated : NodeBase<NegotiationRoundNoticeItemModel>
    {

    }
    
    /// <summary>
    /// Generated type for a collection of NegotiationRoundNoticeItemModelValueNode
    /// </summary>
    [Serializable]
    public abstract class NegotiationRoundNoticeItemModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<NegotiationRoundNoticeItemModelValueNode, NegotiationRoundNoticeItemModel>
    {

        
    }
}
