/*
 * Defines the abstract tree-model root for a supplier warranty, where every field is a typed value
 * node that the constructor creates and registers with AddChildNode, so the tree holds one child
 * per field from the start. IsDirty combines the base flag with the flag of every node, so a
 * change to any single field marks the whole entity dirty. The Purposes collection is wired to add
 * and remove handlers that write or clear each purpose item's link back to this entity's Id. Clone
 * builds a new SupplierWarrantiesModel, copies scalar values node by node, rebuilds each
 * collection from per-item clones, and can mark the copy as new with a fresh Id. IsDirty and Clone
 * read every node without null checks, so they rely on the constructor having filled all of them.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;


namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	/// <summary>
	/// This class is intended to represent the client UI model optimized for UI layer and is the root of the Tree Model
	/// This class file is a generated file, you should not change it but have to add the corresponding Model class that extends this entity
	/// </summary>
    [Serializable]
	public abstract class SupplierWarrantiesModelGenerated : MVCEntityModelBase
	{
		/// <summary>
		/// Each private field backs one value node exposed through a virtual property with a
		/// protected setter; a setter only stores the node and never calls AddChildNode, so a node
		/// swapped in after construction is not registered as a child the way the constructor's
		/// instances are.
		/// </summary>
		private StringValueNode _contractUniqueIdentifier;
		/// <summary>
		/// Getter for ContractUniqueIdentifier IValueNode
		/// </summary>
		public virtual StringValueNode ContractUniqueIdentifier { get { return this._contractUniqueIdentifier; } protected set { this._contractUniqueIdentifier = value;  } }
		private StringValueNode _parentUniqueIdentifier;
		/// <summary>
		/// Getter for ParentUniqueIdentifier IValueNode
		/// </summary>
		public virtual StringValueNode ParentUniqueIdentifier { get { return this._parentUniqueIdentifier; } protected set { this._parentUniqueIdentifier = value;  } }
		private BooleanValueNode _isBuyerSide;
		/// <summary>
		/// Getter for IsBuyerSide IValueNode
		/// </summary>
		public virtual BooleanValueNode IsBuyerSide { get { return this._isBuyerSide; } protected set { this._isBuyerSide = value;  } }
		/// <summary>
		/// Int32 node, unlike the Int64 node used for
		/// ContractNoticeViewFinancialSettingsSupplierWarrantiesId and for the attachment ids, so
		/// values from those nodes cannot be moved here without narrowing.
		/// </summary>
		private Int32ValueNode _warrantyAnchorId;
		/// <summary>
		/// Getter for WarrantyAnchorId IValueNode
		/// </summary>
		public virtual Int32ValueNode WarrantyAnchorId { get { return this._warrantyAnchorId; } protected set { this._warrantyAnchorId = value;  } }
		private WarrantyTypeValueNode _warrantyType;
		/// <summary>
		/// Getter for WarrantyType IValueNode
		/// </summary>
		public virtual WarrantyTypeValueNode WarrantyType { get { return this._warrantyType; } protected set { this._warrantyType = value;  } }
		private StringValueNode _warrantyNumber;
		/// <summary>
		/// Getter for WarrantyNumber IValueNode
		/// </summary>
		public virtual StringValueNode WarrantyNumber { get { return this._warrantyNumber; } protected set { this._warrantyNumber = value;  } }
		private StringValueNode _warrantyReference;
		/// <summary>
		/// Getter for WarrantyReference IValueNode
		/// </summary>
		public virtual StringValueNode WarrantyReference { get { return this._warrantyReference; } protected set { this._warrantyReference = value;  } }
		private StringValueNode _insuranceCompany;
		/// <summary>
		/// Getter for InsuranceCompany IValueNode
		/// </summary>
		public virtual StringValueNode InsuranceCompany { get { return this._insuranceCompany; } protected set { this._insuranceCompany = value;  } }
		private StringValueNode _insurancePolicyNumber;
		/// <summary>
		/// Getter for InsurancePolicyNumber IValueNode
		/// </summary>
		public virtual StringValueNode InsurancePolicyNumber { get { return this._insurancePolicyNumber; } protected set { this._insurancePolicyNumber = value;  } }
		private StringValueNode _insuredCompany;
		/// <summary>
		/// Getter for InsuredCompany IValueNode
		/// </summary>
		public virtual StringValueNode InsuredCompany { get { return this._insuredCompany; } protected set { this._insuredCompany = value;  } }
		private StringValueNode _insuredBeneficiary;
		/// <summary>
		/// Getter for InsuredBeneficiary IValueNode
		/// </summary>
		public virtual StringValueNode InsuredBeneficiary { get { return this._insuredBeneficiary; } protected set { this._insuredBeneficiary = value;  } }
		private StringValueNode _supportDataUniqueIdentifier;
		/// <summary>
		/// Getter for SupportDataUniqueIdentifier IValueNode
		/// </summary>
		public virtual StringValueNode SupportDataUniqueIdentifier { get { return this._supportDataUniqueIdentifier; } protected set { this._supportDataUniqueIdentifier = value;  } }
		private StringValueNode _entity;
		/// <summary>
		/// Getter for Entity IValueNode
		/// </summary>
		public virtual StringValueNode Entity { get { return this._entity; } protected set { this._entity = value;  } }
		private StringValueNode _bank;
		/// <summary>
		/// Getter for Bank IValueNode
		/// </summary>
		public virtual StringValueNode Bank { get { return this._bank; } protected set { this._bank = value;  } }
		private WarrantySubTypeValueNode _warrantySubType;
		/// <summary>
		/// Getter for WarrantySubType IValueNode
		/// </summary>
		public virtual WarrantySubTypeValueNode WarrantySubType { get { return this._warrantySubType; } protected set { this._warrantySubType = value;  } }
		/// <summary>
		/// Unlike the other fields, Purposes has a setter that moves event subscriptions, because
		/// the entity must react whenever an item enters or leaves this collection.
		/// </summary>
		private WarrantyPurposeModelValueNodeCollectionValueNode _purposes;
		/// <summary>
		/// Getter for Purposes IValueNode
		/// </summary>
		public virtual WarrantyPurposeModelValueNodeCollectionValueNode Purposes { 
			get 
			{
				return this._purposes; 
			} 
			protected set
			{
				// Reassigning the same collection instance skips the block, so its subscriptions
				// stay exactly as they are and are neither removed nor duplicated.
				if(this._purposes != value)
				{
					// The handlers are detached from the outgoing collection first, so later
					// additions to it no longer stamp this entity's Id onto its items after it has
					// been replaced.
					if (this._purposes != null)
					{
						this._purposes.AddedValueItem -= PurposesOnAddedValueItem;
						this._purposes.RemovedValueItem -= PurposesOnRemovedValueItem;
					}
					this._purposes = value;
					// Assigning null is allowed and simply leaves no handlers attached, but
					// IsDirty and Clone would then fail when they read this node.
					if (this._purposes != null)
					{
						this._purposes.AddedValueItem += PurposesOnAddedValueItem;
						this._purposes.RemovedValueItem += PurposesOnRemovedValueItem;
					}
				}
			}
		}
		
		/// <summary>
		/// Reaction of Purposes.Removed of the ValueNodeContainer. Refreshes/events.
		/// </summary>
		/// <param name="childNode">The child node removed instance</param>
		private void PurposesOnRemovedValueItem(WarrantyPurposeModelValueNode childNode)
		{
			// Clearing the back-reference to null means a purpose removed from this warranty no
			// longer claims to belong to it.
			childNode.Value.SupplierWarrantiesPurposesId.Value = null;
		}
		
		/// <summary>
		/// Reaction of Purposes.Added of the ValueNodeContainer. Refreshes/events.
		/// </summary>
		/// <param name="childNode">The child node added instance</param>
		private void PurposesOnAddedValueItem(WarrantyPurposeModelValueNode childNode)
		{
			// The Id value is read once, at the moment of addition; if Id changes afterwards this
			// handler does not update items already in the collection, so with Id 5 an added
			// purpose holds 5 even after Id becomes 9.
			childNode.Value.SupplierWarrantiesPurposesId.Value = this.Id.Value;
		}

		
		
		/// <summary>
		/// The warranty state as a typed node, copied by value in Clone; StateCode and StateName
		/// below are separate string nodes copied on their own, so nothing here keeps them in step
		/// with BaseState.
		/// </summary>
		private WarrantyStateValueNode _baseState;
		/// <summary>
		/// Getter for BaseState IValueNode
		/// </summary>
		public virtual WarrantyStateValueNode BaseState { get { return this._baseState; } protected set { this._baseState = value;  } }
		private DocumentModelValueNodeCollectionValueNode _supplierAttachments;
		/// <summary>
		/// Getter for SupplierAttachments IValueNode
		/// </summary>
		public virtual DocumentModelValueNodeCollectionValueNode SupplierAttachments { 
			get 
			{
				return this._supplierAttachments; 
			} 
			protected set
			{
				// The inequality check only skips a redundant store here; there are no
				// subscriptions to move.
				if(this._supplierAttachments != value)
				{
					this._supplierAttachments = value;
				}
			}
		}
		/// <summary>
		/// The items of this list are Int64ValueNode instances, as the copy loop in Clone shows,
		/// and they are kept apart from the document models in SupplierAttachments.
		/// </summary>
		private AggregationListValueNode _warrantySupplierAttachmentsIds;
		/// <summary>
		/// Getter for WarrantySupplierAttachmentsIds IValueNode
		/// </summary>
		public virtual AggregationListValueNode WarrantySupplierAttachmentsIds { get { return this._warrantySupplierAttachmentsIds; } protected set { this._warrantySupplierAttachmentsIds = value;  } }
		private StringValueNode _createWarrantyUserCode;
		/// <summary>
		/// Getter for CreateWarrantyUserCode IValueNode
		/// </summary>
		public virtual StringValueNode CreateWarrantyUserCode { get { return this._createWarrantyUserCode; } protected set { this._createWarrantyUserCode = value;  } }
		/// <summary>
		/// Date nodes such as this one and ApprovalDate are copied by value in Clone, so the clone
		/// starts with the same timestamps as the source.
		/// </summary>
		private DateTimeValueNode _createWarrantyDate;
		/// <summary>
		/// Getter for CreateWarrantyDate IValueNode
		/// </summary>
		public virtual DateTimeValueNode CreateWarrantyDate { get { return this._createWarrantyDate; } protected set { this._createWarrantyDate = value;  } }
		private BooleanValueNode _isApproved;
		/// <summary>
		/// Getter for IsApproved IValueNode
		/// </summary>
		public virtual BooleanValueNode IsApproved { get { return this._isApproved; } protected set { this._isApproved = value;  } }
		private StringValueNode _approvalUserCode;
		/// <summary>
		/// Getter for ApprovalUserCode IValueNode
		/// </summary>
		public virtual StringValueNode ApprovalUserCode { get { return this._approvalUserCode; } protected set { this._approvalUserCode = value;  } }
		private DateTimeValueNode _approvalDate;
		/// <summary>
		/// Getter for ApprovalDate IValueNode
		/// </summary>
		public virtual DateTimeValueNode ApprovalDate { get { return this._approvalDate; } protected set { this._approvalDate = value;  } }
		private StringValueNode _rejectReason;
		/// <summary>
		/// Getter for RejectReason IValueNode
		/// </summary>
		public virtual StringValueNode RejectReason { get { return this._rejectReason; } protected set { this._rejectReason = value;  } }
		private StringValueNode _cancelReason;
		/// <summary>
		/// Getter for CancelReason IValueNode
		/// </summary>
		public virtual StringValueNode CancelReason { get { return this._cancelReason; } protected set { this._cancelReason = value;  } }
		private StringValueNode _certificateNumber;
		/// <summary>
		/// Getter for CertificateNumber IValueNode
		/// </summary>
		public virtual StringValueNode CertificateNumber { get { return this._certificateNumber; } protected set { this._certificateNumber = value;  } }
		private WarrantyModificationModelValueNodeCollectionValueNode _warrantyModifications;
		/// <summary>
		/// Getter for WarrantyModifications IValueNode
		/// </summary>
		public virtual WarrantyModificationModelValueNodeCollectionValueNode WarrantyModifications { 
			get 
			{
				return this._warrantyModifications; 
			} 
			protected set
			{
				if(this._warrantyModifications != value)
				{
					this._warrantyModifications = value;
				}
			}
		}
		/// <summary>
		/// Decimal node for the warranty amount, copied as is by Clone with no recalculation from
		/// the modifications.
		/// </summary>
		private DecimalValueNode _totalValue;
		/// <summary>
		/// Getter for TotalValue IValueNode
		/// </summary>
		public virtual DecimalValueNode TotalValue { get { return this._totalValue; } protected set { this._totalValue = value;  } }
		private DateTimeValueNode _furtherEndDate;
		/// <summary>
		/// Getter for FurtherEndDate IValueNode
		/// </summary>
		public virtual DateTimeValueNode FurtherEndDate { get { return this._furtherEndDate; } protected set { this._furtherEndDate = value;  } }
		private BooleanValueNode _isSeriousnessOfTheOffer;
		/// <summary>
		/// Getter for IsSeriousnessOfTheOffer IValueNode
		/// </summary>
		public virtual BooleanValueNode IsSeriousnessOfTheOffer { get { return this._isSeriousnessOfTheOffer; } protected set { this._isSeriousnessOfTheOffer = value;  } }
		private StringValueNode _stateCode;
		/// <summary>
		/// Getter for StateCode IValueNode
		/// </summary>
		public virtual StringValueNode StateCode { get { return this._stateCode; } protected set { this._stateCode = value;  } }
		private StringValueNode _stateName;
		/// <summary>
		/// Getter for StateName IValueNode
		/// </summary>
		public virtual StringValueNode StateName { get { return this._stateName; } protected set { this._stateName = value;  } }
		private StringValueNode _uniqueIdentifier;
		/// <summary>
		/// Getter for UniqueIdentifier IValueNode
		/// </summary>
		public virtual StringValueNode UniqueIdentifier { get { return this._uniqueIdentifier; } protected set { this._uniqueIdentifier = value;  } }
		/// <summary>
		/// This identifier is copied verbatim by Clone even when markAsNew is true; only Id is
		/// regenerated.
		/// </summary>
		private Int64ValueNode _contractNoticeViewFinancialSettingsSupplierWarrantiesId;
		/// <summary>
		/// Getter for ContractNoticeViewFinancialSettingsSupplierWarrantiesId IValueNode
		/// </summary>
		public virtual Int64ValueNode ContractNoticeViewFinancialSettingsSupplierWarrantiesId { get { return this._contractNoticeViewFinancialSettingsSupplierWarrantiesId; } protected set { this._contractNoticeViewFinancialSettingsSupplierWarrantiesId = value;  } }

		/// <summary>
		/// The expression is a short-circuit OR, so it stops at the first dirty node; a field added
		/// to this class must also be added here or changes to it are not reported by this
		/// expression.
		/// </summary>
		public override bool IsDirty {

			get
			{
				// Any node set to null through a protected setter makes this line throw
				// NullReferenceException when it is reached.
				return base.IsDirty 		|| this._contractUniqueIdentifier.IsDirty  || this._parentUniqueIdentifier.IsDirty  || this._isBuyerSide.IsDirty  || this._warrantyAnchorId.IsDirty  || this._warrantyType.IsDirty  || this._warrantyNumber.IsDirty  || this._warrantyReference.IsDirty  || this._insuranceCompany.IsDirty  || this._insurancePolicyNumber.IsDirty  || this._insuredCompany.IsDirty  || this._insuredBeneficiary.IsDirty  || this._supportDataUniqueIdentifier.IsDirty  || this._entity.IsDirty  || this._bank.IsDirty  || this._warrantySubType.IsDirty  || this._purposes.IsDirty  || this._baseState.IsDirty  || this._supplierAttachments.IsDirty  || this._warrantySupplierAttachmentsIds.IsDirty  || this._createWarrantyUserCode.IsDirty  || this._createWarrantyDate.IsDirty  || this._isApproved.IsDirty  || this._approvalUserCode.IsDirty  || this._approvalDate.IsDirty  || this._rejectReason.IsDirty  || this._cancelReason.IsDirty  || this._certificateNumber.IsDirty  || this._warrantyModifications.IsDirty  || this._totalValue.IsDirty  || this._furtherEndDate.IsDirty  || this._isSeriousnessOfTheOffer.IsDirty  || this._stateCode.IsDirty  || this._stateName.IsDirty  || this._uniqueIdentifier.IsDirty  || this._contractNoticeViewFinancialSettingsSupplierWarrantiesId.IsDirty ;
			}
		}

		/// <summary>
		/// Every field node is created and then registered as a child in one fixed sequence, which
		/// gives each property a non-null node before IsDirty, Clone or the handlers can touch it.
		/// </summary>
		public SupplierWarrantiesModelGenerated():
			base()
		{
			this.ContractUniqueIdentifier = new StringValueNode();
			this.AddChildNode(this.ContractUniqueIdentifier);
			this.ParentUniqueIdentifier = new StringValueNode();
			this.AddChildNode(this.ParentUniqueIdentifier);
			this.IsBuyerSide = new BooleanValueNode();
			this.AddChildNode(this.IsBuyerSide);
			this.WarrantyAnchorId = new Int32ValueNode();
			this.AddChildNode(this.WarrantyAnchorId);
			this.WarrantyType = new WarrantyTypeValueNode();
			this.AddChildNode(this.WarrantyType);
			this.WarrantyNumber = new StringValueNode();
			this.AddChildNode(this.WarrantyNumber);
			this.WarrantyReference = new StringValueNode();
			this.AddChildNode(this.WarrantyReference);
			this.InsuranceCompany = new StringValueNode();
			this.AddChildNode(this.InsuranceCompany);
			this.InsurancePolicyNumber = new StringValueNode();
			this.AddChildNode(this.InsurancePolicyNumber);
			this.InsuredCompany = new StringValueNode();
			this.AddChildNode(this.InsuredCompany);
			this.InsuredBeneficiary = new StringValueNode();
			this.AddChildNode(this.InsuredBeneficiary);
			this.SupportDataUniqueIdentifier = new StringValueNode();
			this.AddChildNode(this.SupportDataUniqueIdentifier);
			this.Entity = new StringValueNode();
			this.AddChildNode(this.Entity);
			this.Bank = new StringValueNode();
			this.AddChildNode(this.Bank);
			this.WarrantySubType = new WarrantySubTypeValueNode();
			this.AddChildNode(this.WarrantySubType);
			// Assigning through the property rather than the field is what attaches
			// PurposesOnAddedValueItem and PurposesOnRemovedValueItem to the new collection.
			this.Purposes = new WarrantyPurposeModelValueNodeCollectionValueNode();
			this.AddChildNode(this.Purposes);
			this.BaseState = new WarrantyStateValueNode();
			this.AddChildNode(this.BaseState);
			this.SupplierAttachments = new DocumentModelValueNodeCollectionValueNode();
			this.AddChildNode(this.SupplierAttachments);
			this.WarrantySupplierAttachmentsIds = new AggregationListValueNode();
			this.AddChildNode(this.WarrantySupplierAttachmentsIds);
			this.CreateWarrantyUserCode = new StringValueNode();
			this.AddChildNode(this.CreateWarrantyUserCode);
			this.CreateWarrantyDate = new DateTimeValueNode();
			this.AddChildNode(this.CreateWarrantyDate);
			this.IsApproved = new BooleanValueNode();
			this.AddChildNode(this.IsApproved);
			this.ApprovalUserCode = new StringValueNode();
			this.AddChildNode(this.ApprovalUserCode);
			this.ApprovalDate = new DateTimeValueNode();
			this.AddChildNode(this.ApprovalDate);
			this.RejectReason = new StringValueNode();
			this.AddChildNode(this.RejectReason);
			this.CancelReason = new StringValueNode();
			this.AddChildNode(this.CancelReason);
			this.CertificateNumber = new StringValueNode();
			this.AddChildNode(this.CertificateNumber);
			this.WarrantyModifications = new WarrantyModificationModelValueNodeCollectionValueNode();
			this.AddChildNode(this.WarrantyModifications);
			this.TotalValue = new DecimalValueNode();
			this.AddChildNode(this.TotalValue);
			this.FurtherEndDate = new DateTimeValueNode();
			this.AddChildNode(this.FurtherEndDate);
			this.IsSeriousnessOfTheOffer = new BooleanValueNode();
			this.AddChildNode(this.IsSeriousnessOfTheOffer);
			this.StateCode = new StringValueNode();
			this.AddChildNode(this.StateCode);
			this.StateName = new StringValueNode();
			this.AddChildNode(this.StateName);
			this.UniqueIdentifier = new StringValueNode();
			this.AddChildNode(this.UniqueIdentifier);
			this.ContractNoticeViewFinancialSettingsSupplierWarrantiesId = new Int64ValueNode();
			this.AddChildNode(this.ContractNoticeViewFinancialSettingsSupplierWarrantiesId);
			// The validator is set after all nodes exist, so it can reach every field as soon as
			// the constructor returns.
			this.Validator = new SupplierWarrantiesModelValidator();
		}


        /// <summary>
        /// The parameterless Clone keeps the identity of the source: the copy carries the same Id
        /// and is not marked new.
        /// </summary>
        public override object Clone()
        {
            return this.Clone(false);
        }
		
		/// <summary>
		/// Returns a new SupplierWarrantiesModel whose scalar nodes receive the source values and
		/// whose collections receive per-item clones made with the same markAsNew flag.
		/// </summary>
		public virtual SupplierWarrantiesModel Clone(bool markAsNew)
		{
		    // The clone's own constructor creates fresh nodes, so this method assigns only Value
		    // on each of them and never shares a node object with the source.
		    var clone = new SupplierWarrantiesModel();
			clone.ContractUniqueIdentifier.Value = this.ContractUniqueIdentifier.Value;
			clone.ParentUniqueIdentifier.Value = this.ParentUniqueIdentifier.Value;
			clone.IsBuyerSide.Value = this.IsBuyerSide.Value;
			clone.WarrantyAnchorId.Value = this.WarrantyAnchorId.Value;
			clone.WarrantyType.Value = this.WarrantyType.Value;
			clone.WarrantyNumber.Value = this.WarrantyNumber.Value;
			clone.WarrantyReference.Value = this.WarrantyReference.Value;
			clone.InsuranceCompany.Value = this.InsuranceCompany.Value;
			clone.InsurancePolicyNumber.Value = this.InsurancePolicyNumber.Value;
			clone.InsuredCompany.Value = this.InsuredCompany.Value;
			clone.InsuredBeneficiary.Value = this.InsuredBeneficiary.Value;
			clone.SupportDataUniqueIdentifier.Value = this.SupportDataUniqueIdentifier.Value;
			clone.Entity.Value = this.Entity.Value;
			clone.Bank.Value = this.Bank.Value;
			clone.WarrantySubType.Value = this.WarrantySubType.Value;
			// A collection is rebuilt only when the source has a value and at least one item; with
			// zero purposes the clone keeps whatever its constructor-created Purposes node already
			// holds.
			if (this.Purposes.HasValue && this.Purposes.Value.ChildNodesCount > 0)
			{
		    	// A fresh NodeBase container is given to the clone, so adding or removing items on
		    	// one side later does not change the other side's container.
		    	clone.Purposes.Value = new NodeBase<WarrantyPurposeModelValueNode>();

				foreach(var value in this.Purposes.Value)
				{
		    		// Each purpose is cloned with the same markAsNew flag, so a copy made as new
		    		// also asks every nested purpose for a new copy.
		    		clone.Purposes.Value.AddChildNode(new WarrantyPurposeModelValueNode(value.Value.Clone(markAsNew)));
				}
			}
			clone.BaseState.Value = this.BaseState.Value;
			if (this.SupplierAttachments.HasValue && this.SupplierAttachments.Value.ChildNodesCount > 0)
			{
		    	clone.SupplierAttachments.Value = new NodeBase<DocumentModelValueNode>();

				foreach(var value in this.SupplierAttachments.Value)
				{
		    		// Attachments go through the same pattern, each document model cloned with
		    		// markAsNew and wrapped in a new DocumentModelValueNode.
		    		clone.SupplierAttachments.Value.AddChildNode(new DocumentModelValueNode(value.Value.Clone(markAsNew)));
				}
			}
			// The same empty rule applies: with no attachment ids the clone's list is left as its
			// constructor made it.
			if (this.WarrantySupplierAttachmentsIds.HasValue && this.WarrantySupplierAttachmentsIds.Value.ChildNodesCount > 0)
			{
		    	clone.WarrantySupplierAttachmentsIds.Value = new NodeBase<Int64ValueNode>();

				foreach(var value in this.WarrantySupplierAttachmentsIds.Value)
				{
		    		// A copy of each Int64ValueNode is added, so changing one id value in the source
		    		// or the clone does not show up in the other.
		    		clone.WarrantySupplierAttachmentsIds.Value.AddChildNode(new Int64ValueNode { Value = value.Value });
				}
			}
			clone.CreateWarrantyUserCode.Value = this.CreateWarrantyUserCode.Value;
			clone.CreateWarrantyDate.Value = this.CreateWarrantyDate.Value;
			clone.IsApproved.Value = this.IsApproved.Value;
			clone.ApprovalUserCode.Value = this.ApprovalUserCode.Value;
			clone.ApprovalDate.Value = this.ApprovalDate.Value;
			clone.RejectReason.Value = this.RejectReason.Value;
			clone.CancelReason.Value = this.CancelReason.Value;
			clone.CertificateNumber.Value = this.CertificateNumber.Value;
			if (this.WarrantyModifications.HasValue && this.WarrantyModifications.Value.ChildNodesCount > 0)
			{
		    	clone.WarrantyModifications.Value = new NodeBase<WarrantyModificationModelValueNode>();

				foreach(var value in this.WarrantyModifications.Value)
				{
		    		// Modifications are cloned item by item like the other collections, passing
		    		// markAsNew down to each one.
		    		clone.WarrantyModifications.Value.AddChildNode(new WarrantyModificationModelValueNode(value.Value.Clone(markAsNew)));
				}
			}
			clone.TotalValue.Value = this.TotalValue.Value;
			clone.FurtherEndDate.Value = this.FurtherEndDate.Value;
			clone.IsSeriousnessOfTheOffer.Value = this.IsSeriousnessOfTheOffer.Value;
			clone.StateCode.Value = this.StateCode.Value;
			clone.StateName.Value = this.StateName.Value;
			// Id is copied before the markAsNew check, so with markAsNew false the clone holds the
			// same Id value as the source.
			clone.Id.Value = this.Id.Value;
			clone.UniqueIdentifier.Value = this.UniqueIdentifier.Value;
			clone.ContractNoticeViewFinancialSettingsSupplierWarrantiesId.Value = this.ContractNoticeViewFinancialSettingsSupplierWarrantiesId.Value;
			// When markAsNew is true, the copied Id is discarded by assigning a whole new node
			// from GenerateRandomId instead of setting Id.Value, and the clone is marked new.
			if (markAsNew)
			{
				clone.MarkNew();
				clone.Id = GenerateRandomId();
			}

			// Every other copied value, including UniqueIdentifier and the state fields, is
			// returned unchanged whichever way markAsNew was set.
			return clone;
		}
	}
}
