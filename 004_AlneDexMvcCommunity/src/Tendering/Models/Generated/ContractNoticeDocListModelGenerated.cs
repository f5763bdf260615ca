/*
 * Generated base for a document-list entity holding a price, payment text, paid flag, a collection
 * of child document models and a parent link id, each kept as a value node added as a child of
 * this entity. The constructor must create every node first, because IsDirty and Clone read all
 * fields without null checks. Setting the document collection moves event handlers, so each added
 * document gets this entity's Id as its back-reference and each removed one has it cleared. Clone
 * builds a new concrete model, deep-clones the documents and can give the copy a fresh random Id.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	[Serializable]
	public abstract class ContractNoticeDocListModelGenerated : MVCEntityModelBase
	{
	
		#region Fields
	
		private DecimalValueNode _price;
		private StringValueNode _paymentInfo;
		private BooleanValueNode _isPaid;
		private ContractNoticeDocumentModelValueNodeCollectionValueNode _contractNoticeDocuments;
		private Int64ValueNode _contractNoticeContractNoticeDocumentListId;
		#endregion
		
		
		#region Properties
		
		public virtual DecimalValueNode Price
		{
			get{ return _price; }
			protected set{ _price = value; }
		}
		
		public virtual StringValueNode PaymentInfo
		{
			get{ return _paymentInfo; }
			protected set{ _paymentInfo = value; }
		}
		
		public virtual BooleanValueNode IsPaid
		{
			get{ return _isPaid; }
			protected set{ _isPaid = value; }
		}
		
		public virtual ContractNoticeDocumentModelValueNodeCollectionValueNode ContractNoticeDocuments
		{
			get{ return _contractNoticeDocuments;}
			protected set
			{
				// Assigning the same collection again is skipped, so handlers are never attached
				// twice to one collection.
				if (_contractNoticeDocuments != value)
				{
				// Detach from the old collection first so it stops rewriting ids of documents on
				// an entity that no longer holds it.
				if (_contractNoticeDocuments != null )
				{
					_contractNoticeDocuments.AddedValueItem -= ContractNoticeDocumentsOnAddedValueItem;
					_contractNoticeDocuments.RemovedValueItem -= ContractNoticeDocumentsOnRemovedValueItem;
				}
				_contractNoticeDocuments = value;
				if (_contractNoticeDocuments != null)
				{
					_contractNoticeDocuments.AddedValueItem += ContractNoticeDocumentsOnAddedValueItem;
					_contractNoticeDocuments.RemovedValueItem += ContractNoticeDocumentsOnRemovedValueItem;
				}
				}
			}
		}

		private void ContractNoticeDocumentsOnRemovedValueItem(ContractNoticeDocumentModelValueNode childNode)
		{
			// A removed document loses its link to this list: its back-reference id is set to
			// null.
			childNode.Value.ContractNoticeDocListContractNoticeDocumentsId.Value = null;
		}
		
		private void ContractNoticeDocumentsOnAddedValueItem(ContractNoticeDocumentModelValueNode childNode)
		{
			// Copies this entity's Id value at the moment of adding; a later change to Id is not
			// pushed to documents already in the collection.
			childNode.Value.ContractNoticeDocListContractNoticeDocumentsId.Value = this.Id.Value;
		}
		
		
		public virtual Int64ValueNode ContractNoticeContractNoticeDocumentListId
		{
			get{ return _contractNoticeContractNoticeDocumentListId; }
			protected set{ _contractNoticeContractNoticeDocumentListId = value; }
		}
		
		#endregion
		
		public override bool IsDirty
		{ 
			get
			{
			// True if the entity itself or any of its five value nodes has changed; the trailing
			// false only closes the chain.
			return 
			base.IsDirty ||
			this._price.IsDirty ||
			this._paymentInfo.IsDirty ||
			this._isPaid.IsDirty ||
			this._contractNoticeDocuments.IsDirty ||
			this._contractNoticeContractNoticeDocumentListId.IsDirty ||
			false;
			}
		}
		
		#region Constructors

		public ContractNoticeDocListModelGenerated()
		{
			Price = new DecimalValueNode();
            this.AddChildNode(Price);
			PaymentInfo = new StringValueNode();
            this.AddChildNode(PaymentInfo);
			IsPaid = new BooleanValueNode();
            this.AddChildNode(IsPaid);
			// Assigned through the property so the add and remove handlers are attached to the new
			// collection.
			ContractNoticeDocuments = new ContractNoticeDocumentModelValueNodeCollectionValueNode();
            this.AddChildNode(ContractNoticeDocuments);
			ContractNoticeContractNoticeDocumentListId = new Int64ValueNode();
            this.AddChildNode(ContractNoticeContractNoticeDocumentListId);
            this.Validator = new ContractNoticeDocListModelValidator();
		}
		#endregion
		
		#region Methods
		public override object Clone()
		{
			// The parameterless Clone keeps the original Id and does not mark the copy as new.
			return Clone(false);
		}

		public virtual ContractNoticeDocListModel Clone(bool markAsNew)
		{
			var _ret = new ContractNoticeDocListModel();
			_ret.Price.Value = Price.Value;
			_ret.PaymentInfo.Value = PaymentInfo.Value;
			_ret.IsPaid.Value = IsPaid.Value;
			// The copy's document collection is replaced only when this one has a value with at
			// least one child; otherwise the copy keeps what its constructor created.
			if (ContractNoticeDocuments.HasValue && ContractNoticeDocuments.Value.ChildNodesCount > 0)
			{
				_ret.ContractNoticeDocuments.Value = new NodeBase<ContractNoticeDocumentModelValueNode>();
				foreach(var item in ContractNoticeDocuments.Value)
				{
					// Each document is cloned with the same markAsNew flag and wrapped in a new
					// value node.
					_ret.ContractNoticeDocuments.Value.AddChildNode(new ContractNoticeDocumentModelValueNode(item.Value.Clone(markAsNew)));
				}
			}
			// Id and parent link are copied before the markAsNew branch, which may then overwrite
			// Id.
			_ret.Id.Value = this.Id.Value;
			_ret.ContractNoticeContractNoticeDocumentListId.Value = this.ContractNoticeContractNoticeDocumentListId.Value;
			if (markAsNew)
			{
				_ret.MarkNew();
				// Replaces the Id node itself rather than its value, so the copy stops sharing the
				// original's identifier; the copied parent link id is kept.
				_ret.Id = MVCEntityModelBase.GenerateRandomId();
			}
			
			return _ret;

		}
		#endregion
	}
}
