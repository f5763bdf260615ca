/*
 * Defines the abstract invoice model for a contract, in which every field is a typed value node
 * rather than a plain value. The constructor creates each node and registers it as a child of the
 * model, and IsDirty combines the base state with the dirty flag of every node. Clone builds a
 * concrete ContractInvoiceModel: it copies scalar values, rebuilds the attachment, id and
 * spreadsheet collections with cloned items, and can give the copy a new identity. The spreadsheet
 * collection is the only one whose setter subscribes handlers. Those handlers keep each
 * spreadsheet's ContractInvoiceSpreadsheetsId pointing at this model's Id while it sits in the
 * collection.
 */
#pragma warning disable
using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	/// <summary>
	/// Binary serialization of this class also covers every node field declared below, so each node
	/// type stored here must itself be serializable for serialization to succeed.
	/// </summary>
	[Serializable()]
	public abstract class ContractInvoiceModelGenerated : MVCEntityModelBase
	{
		/// <summary>
		/// Every node field is created once in the constructor, and IsDirty and Clone dereference
		/// them with no null checks. A subclass that replaces one with null through a protected
		/// setter can therefore make either member throw.
		/// </summary>
		private StringValueNode _contractUniqueIdentifer;
		
		private BooleanValueNode _isBuyerSide;
		
		private Int32ValueNode _paymentId;
		
		private StringValueNode _invoiceNumber;
		
		private StringValueNode _authorizationCode;
		
		private DateTimeValueNode _issueDate;
		
		private DateTimeValueNode _dueDate;
		
		private DecimalValueNode _netValue;
		
		private DecimalValueNode _totalValue;
		
		private StringValueNode _notes;
		
		private DateTimeValueNode _originalDeliveryDate;
		
		private StringValueNode _caseNumber;
		
		private DecimalValueNode _paymentPlanValue;
		
		private DecimalValueNode _expectedTotalValue;
		
		private DateTimeValueNode _expectedInvoiceIssueDate;
		
		/// <summary>
		/// Clone shows that this node's value is a NodeBase of DocumentModelValueNode items, each
		/// wrapping a document model that Clone copies in depth.
		/// </summary>
		private DocumentModelValueNodeCollectionValueNode _supplierAttachments;

		/// <summary>
		/// Clone shows that this node's value is a NodeBase of Int64ValueNode items, copied by
		/// value rather than cloned as documents.
		/// </summary>
		private AggregationListValueNode _invoiceSupplierAttachmentsIds;
		
		private DateTimeValueNode _originalReceptionDate;
		
		private DateTimeValueNode _paymentEstimatedDate;
		
		private DecimalValueNode _amortizationPercentage;
		
		private DecimalValueNode _amortizationValue;
		
		private DecimalValueNode _valueToPay;
		
		private DocumentModelValueNodeCollectionValueNode _buyerAttachments;

		private AggregationListValueNode _invoiceBuyerAttachmentsIds;
		
		/// <summary>
		/// The invoice state is a single node whose Value Clone copies directly, the same way as
		/// the approval state below it.
		/// </summary>
		private InvoiceStateValueNode _baseState;
		
		private InvoiceApprovalStateValueNode _approvalState;
		
		private StringValueNode _approvalUser;
		
		private DateTimeValueNode _approvalDate;
		
		private StringValueNode _rejectReason;
		
		private StringValueNode _cancelReason;
		
		private BooleanValueNode _isPaid;
		
		private DateTimeValueNode _realPaymentDate;
		
		private StringValueNode _associatedExecutionPlanItemName;
		
		private StringValueNode _associatedBudgetItemCode;
		
		private Int64ValueNode _associatedBudgetItemId;
		
		private BooleanValueNode _originatedOnProcurementContract;
		
		private BooleanValueNode _obligedInvoiceElectronically;
		
		private StringValueNode _cUFECode;
		
		private BooleanValueNode _cUFEValidatedBySupplier;
		
		/// <summary>
		/// This is the only collection field whose assignment subscribes event handlers. See the
		/// Spreadsheets setter for how the child back-references are kept in step.
		/// </summary>
		private SpreadsheetModelValueNodeCollectionValueNode _spreadsheets;
		
		private IBCValidationStateValueNode _isIBCValid;
		
		private StringValueNode _contractCurrencyCode;
		
		/// <summary>
		/// Each property pairs a public getter with a protected setter. Outside code can change a
		/// node's Value but cannot swap the node itself, and subclasses that override or reassign a
		/// node must keep it non-null.
		/// </summary>
		public virtual StringValueNode ContractUniqueIdentifer
		{
			get
			{
				return this._contractUniqueIdentifer;
			}
			protected set { this._contractUniqueIdentifer = value; }
		}
		
		public virtual BooleanValueNode IsBuyerSide
		{
			get
			{
				return this._isBuyerSide;
			}
			protected set { this._isBuyerSide = value; }
		}
		
		public virtual Int32ValueNode PaymentId
		{
			get
			{
				return this._paymentId;
			}
			protected set { this._paymentId = value; }
		}
		
		public virtual StringValueNode InvoiceNumber
		{
			get
			{
				return this._invoiceNumber;
			}
			protected set { this._invoiceNumber = value; }
		}
		
		public virtual StringValueNode AuthorizationCode
		{
			get
			{
				return this._authorizationCode;
			}
			protected set { this._authorizationCode = value; }
		}
		
		public virtual DateTimeValueNode IssueDate
		{
			get
			{
				return this._issueDate;
			}
			protected set { this._issueDate = value; }
		}
		
		public virtual DateTimeValueNode DueDate
		{
			get
			{
				return this._dueDate;
			}
			protected set { this._dueDate = value; }
		}
		
		public virtual DecimalValueNode NetValue
		{
			get
			{
				return this._netValue;
			}
			protected set { this._netValue = value; }
		}
		
		public virtual DecimalValueNode TotalValue
		{
			get
			{
				return this._totalValue;
			}
			protected set { this._totalValue = value; }
		}
		
		public virtual StringValueNode Notes
		{
			get
			{
				return this._notes;
			}
			protected set { this._notes = value; }
		}
		
		public virtual DateTimeValueNode OriginalDeliveryDate
		{
			get
			{
				return this._originalDeliveryDate;
			}
			protected set { this._originalDeliveryDate = value; }
		}
		
		public virtual StringValueNode CaseNumber
		{
			get
			{
				return this._caseNumber;
			}
			protected set { this._caseNumber = value; }
		}
		
		public virtual DecimalValueNode PaymentPlanValue
		{
			get
			{
				return this._paymentPlanValue;
			}
			protected set { this._paymentPlanValue = value; }
		}
		
		public virtual DecimalValueNode ExpectedTotalValue
		{
			get
			{
				return this._expectedTotalValue;
			}
			protected set { this._expectedTotalValue = value; }
		}
		
		public virtual DateTimeValueNode ExpectedInvoiceIssueDate
		{
			get
			{
				return this._expectedInvoiceIssueDate;
			}
			protected set { this._expectedInvoiceIssueDate = value; }
		}
		
		/// <summary>
        /// Collection of [Documents.Document] - Invoice Supplier attachments Foreign node
        /// </summary>
			public virtual DocumentModelValueNodeCollectionValueNode SupplierAttachments
		{
			get
			{
				return this._supplierAttachments;
			}
			// Assigning the instance already held does nothing. Unlike the Spreadsheets setter, no
			// handlers are attached here, so adding or removing documents updates nothing on the
			// documents themselves.
			protected set
			{
				if (_supplierAttachments != value)
				{
					this._supplierAttachments = value;
				}
			}
		}

        /// <summary>
        /// Collection of Invoice SupplierAttachments - Collection node which stores SELECTED ids of objects inside the main Object Collection
        /// </summary>
        public virtual AggregationListValueNode InvoiceSupplierAttachmentsIds
		{
			// The id list is a separate node from SupplierAttachments. Nothing in this class ties
			// its entries to the documents in that collection.
			get { return _invoiceSupplierAttachmentsIds; }
			protected set { _invoiceSupplierAttachmentsIds = value; }
		}
		
		public virtual DateTimeValueNode OriginalReceptionDate
		{
			get
			{
				return this._originalReceptionDate;
			}
			protected set { this._originalReceptionDate = value; }
		}
		
		public virtual DateTimeValueNode PaymentEstimatedDate
		{
			get
			{
				return this._paymentEstimatedDate;
			}
			protected set { this._paymentEstimatedDate = value; }
		}
		
		public virtual DecimalValueNode AmortizationPercentage
		{
			get
			{
				return this._amortizationPercentage;
			}
			protected set { this._amortizationPercentage = value; }
		}
		
		public virtual DecimalValueNode AmortizationValue
		{
			get
			{
				return this._amortizationValue;
			}
			protected set { this._amortizationValue = value; }
		}
		
		public virtual DecimalValueNode ValueToPay
		{
			get
			{
				return this._valueToPay;
			}
			protected set { this._valueToPay = value; }
		}
		
		/// <summary>
        /// Collection of [Documents.Document] - Invoice Buyer attachments Foreign node
        /// </summary>
			public virtual DocumentModelValueNodeCollectionValueNode BuyerAttachments
		{
			get
			{
				return this._buyerAttachments;
			}
			// This behaves the same as the SupplierAttachments setter: the store is skipped for
			// the same instance, and no event wiring is done.
			protected set
			{
				if (_buyerAttachments != value)
				{
					this._buyerAttachments = value;
				}
			}
		}

        /// <summary>
        /// Collection of Invoice BuyerAttachments - Collection node which stores SELECTED ids of objects inside the main Object Collection
        /// </summary>
        public virtual AggregationListValueNode InvoiceBuyerAttachmentsIds
		{
			get { return _invoiceBuyerAttachmentsIds; }
			protected set { _invoiceBuyerAttachmentsIds = value; }
		}
		
		/// <summary>
		/// The base state and the approval state are independent nodes. Clone copies each one's
		/// Value on its own, and IsDirty checks each separately.
		/// </summary>
		public virtual InvoiceStateValueNode BaseState
		{
			get
			{
				return this._baseState;
			}
			protected set { this._baseState = value; }
		}
		
		public virtual InvoiceApprovalStateValueNode ApprovalState
		{
			get
			{
				return this._approvalState;
			}
			protected set { this._approvalState = value; }
		}
		
		public virtual StringValueNode ApprovalUser
		{
			get
			{
				return this._approvalUser;
			}
			protected set { this._approvalUser = value; }
		}
		
		public virtual DateTimeValueNode ApprovalDate
		{
			get
			{
				return this._approvalDate;
			}
			protected set { this._approvalDate = value; }
		}
		
		public virtual StringValueNode RejectReason
		{
			get
			{
				return this._rejectReason;
			}
			protected set { this._rejectReason = value; }
		}
		
		public virtual StringValueNode CancelReason
		{
			get
			{
				return this._cancelReason;
			}
			protected set { this._cancelReason = value; }
		}
		
		public virtual BooleanValueNode IsPaid
		{
			get
			{
				return this._isPaid;
			}
			protected set { this._isPaid = value; }
		}
		
		public virtual DateTimeValueNode RealPaymentDate
		{
			get
			{
				return this._realPaymentDate;
			}
			protected set { this._realPaymentDate = value; }
		}
		
		public virtual StringValueNode AssociatedExecutionPlanItemName
		{
			get
			{
				return this._associatedExecutionPlanItemName;
			}
			protected set { this._associatedExecutionPlanItemName = value; }
		}
		
		public virtual StringValueNode AssociatedBudgetItemCode
		{
			get
			{
				return this._associatedBudgetItemCode;
			}
			protected set { this._associatedBudgetItemCode = value; }
		}
		
		public virtual Int64ValueNode AssociatedBudgetItemId
		{
			get
			{
				return this._associatedBudgetItemId;
			}
			protected set { this._associatedBudgetItemId = value; }
		}
		
		public virtual BooleanValueNode OriginatedOnProcurementContract
		{
			get
			{
				return this._originatedOnProcurementContract;
			}
			protected set { this._originatedOnProcurementContract = value; }
		}
		
		public virtual BooleanValueNode ObligedInvoiceElectronically
		{
			get
			{
				return this._obligedInvoiceElectronically;
			}
			protected set { this._obligedInvoiceElectronically = value; }
		}
		
		public virtual StringValueNode CUFECode
		{
			get
			{
				return this._cUFECode;
			}
			protected set { this._cUFECode = value; }
		}
		
		public virtual BooleanValueNode CUFEValidatedBySupplier
		{
			get
			{
				return this._cUFEValidatedBySupplier;
			}
			protected set { this._cUFEValidatedBySupplier = value; }
		}
		
		/// <summary>
		/// Spreadsheets placed in this collection carry a back-reference to the owning invoice,
		/// which the two handlers below maintain.
		/// </summary>
		public virtual SpreadsheetModelValueNodeCollectionValueNode Spreadsheets
		{
			get
			{
				return this._spreadsheets;
			}
			protected set
			{
				// Skipping the same-instance case avoids unsubscribing and then subscribing again
				// on a collection that is already wired.
				if (_spreadsheets != value)
				{
					// The handlers are detached from the old collection first, so later adds or
					// removes there no longer rewrite spreadsheet ids on behalf of this model.
					if(_spreadsheets != null)
					{
						this._spreadsheets.AddedValueItem -= SpreadsheetsOnAddedValueItem;
						this._spreadsheets.RemovedValueItem -= SpreadsheetsOnRemovedValueItem;
					}
			
					this._spreadsheets = value;
					// A null value is accepted, and in that case no handlers are attached.
					if(_spreadsheets != null)
					{
						this._spreadsheets.AddedValueItem += SpreadsheetsOnAddedValueItem;
						this._spreadsheets.RemovedValueItem += SpreadsheetsOnRemovedValueItem;
					}
				}
			}
		}
		/// <summary>
		/// A spreadsheet taken out of the collection has its back-reference cleared to null, so it
		/// no longer points at this invoice.
		/// </summary>
		private void SpreadsheetsOnRemovedValueItem(SpreadsheetModelValueNode childNode)
		{
			childNode.Value.ContractInvoiceSpreadsheetsId.Value = null;
		}
		/// <summary>
		/// This copies Id.Value at the moment of the add, as a snapshot. If Id is replaced or
		/// changed later, spreadsheets added earlier keep the old value, because the handler does
		/// not follow Id.
		/// </summary>
		private void SpreadsheetsOnAddedValueItem(SpreadsheetModelValueNode childNode)
		{
			childNode.Value.ContractInvoiceSpreadsheetsId.Value = Id.Value;
		}
				
		/// <summary>
		/// The validation state is copied by Value in Clone and checked in IsDirty like the scalar
		/// nodes.
		/// </summary>
		public virtual IBCValidationStateValueNode IsIBCValid
		{
			get
			{
				return this._isIBCValid;
			}
			protected set { this._isIBCValid = value; }
		}
		
		/// <summary>
		/// This is the last child node registered in the constructor and the last operand in
		/// IsDirty.
		/// </summary>
		public virtual StringValueNode ContractCurrencyCode
		{
			get
			{
				return this._contractCurrencyCode;
			}
			protected set { this._contractCurrencyCode = value; }
		}
		
		/// <summary>
		/// The result is true once the base model or any single node reports dirty, and evaluation
		/// stops at the first dirty operand. Every node field is listed, so a new field must be
		/// added here too. Otherwise edits to it would never mark the model dirty.
		/// </summary>
		public override bool IsDirty
		{
			get 
			{ 
				return (base.IsDirty || 
					this._contractUniqueIdentifer.IsDirty ||
					this._isBuyerSide.IsDirty ||
					this._paymentId.IsDirty ||
					this._invoiceNumber.IsDirty ||
					this._authorizationCode.IsDirty ||
					this._issueDate.IsDirty ||
					this._dueDate.IsDirty ||
					this._netValue.IsDirty ||
					this._totalValue.IsDirty ||
					this._notes.IsDirty ||
					this._originalDeliveryDate.IsDirty ||
					this._caseNumber.IsDirty ||
					this._paymentPlanValue.IsDirty ||
					this._expectedTotalValue.IsDirty ||
					this._expectedInvoiceIssueDate.IsDirty ||
					this._supplierAttachments.IsDirty ||
					this._invoiceSupplierAttachmentsIds.IsDirty ||
					this._originalReceptionDate.IsDirty ||
					this._paymentEstimatedDate.IsDirty ||
					this._amortizationPercentage.IsDirty ||
					this._amortizationValue.IsDirty ||
					this._valueToPay.IsDirty ||
					this._buyerAttachments.IsDirty ||
					this._invoiceBuyerAttachmentsIds.IsDirty ||
					this._baseState.IsDirty ||
					this._approvalState.IsDirty ||
					this._approvalUser.IsDirty ||
					this._approvalDate.IsDirty ||
					this._rejectReason.IsDirty ||
					this._cancelReason.IsDirty ||
					this._isPaid.IsDirty ||
					this._realPaymentDate.IsDirty ||
					this._associatedExecutionPlanItemName.IsDirty ||
					this._associatedBudgetItemCode.IsDirty ||
					this._associatedBudgetItemId.IsDirty ||
					this._originatedOnProcurementContract.IsDirty ||
					this._obligedInvoiceElectronically.IsDirty ||
					this._cUFECode.IsDirty ||
					this._cUFEValidatedBySupplier.IsDirty ||
					this._spreadsheets.IsDirty ||
					this._isIBCValid.IsDirty ||
					this._contractCurrencyCode.IsDirty);
			}
			
		}
		
		/// <summary>
		/// All nodes are assigned through their properties and then registered with AddChildNode,
		/// one pair per field. Because IsDirty and Clone assume every node exists, any new field
		/// needs both steps here.
		/// </summary>
		public ContractInvoiceModelGenerated()
			: base()
		{
			
			// Assigning through the property rather than the field matters most for Spreadsheets,
			// where the setter performs the event wiring.
			this.ContractUniqueIdentifer = new StringValueNode();
			this.AddChildNode(ContractUniqueIdentifer);
			
			this.IsBuyerSide = new BooleanValueNode();
			this.AddChildNode(IsBuyerSide);
			
			this.PaymentId = new Int32ValueNode();
			this.AddChildNode(PaymentId);
			
			this.InvoiceNumber = new StringValueNode();
			this.AddChildNode(InvoiceNumber);
			
			this.AuthorizationCode = new StringValueNode();
			this.AddChildNode(AuthorizationCode);
			
			this.IssueDate = new DateTimeValueNode();
			this.AddChildNode(IssueDate);
			
			this.DueDate = new DateTimeValueNode();
			this.AddChildNode(DueDate);
			
			this.NetValue = new DecimalValueNode();
			this.AddChildNode(NetValue);
			
			this.TotalValue = new DecimalValueNode();
			this.AddChildNode(TotalValue);
			
			this.Notes = new StringValueNode();
			this.AddChildNode(Notes);
			
			this.OriginalDeliveryDate = new DateTimeValueNode();
			this.AddChildNode(OriginalDeliveryDate);
			
			this.CaseNumber = new StringValueNode();
			this.AddChildNode(CaseNumber);
			
			this.PaymentPlanValue = new DecimalValueNode();
			this.AddChildNode(PaymentPlanValue);
			
			this.ExpectedTotalValue = new DecimalValueNode();
			this.AddChildNode(ExpectedTotalValue);
			
			this.ExpectedInvoiceIssueDate = new DateTimeValueNode();
			this.AddChildNode(ExpectedInvoiceIssueDate);
			
			// The attachment collection nodes are created empty. Clone fills its copies only when
			// the source actually has items.
			this.SupplierAttachments = new DocumentModelValueNodeCollectionValueNode();
			this.AddChildNode(SupplierAttachments);

            this.InvoiceSupplierAttachmentsIds = new AggregationListValueNode();
			this.AddChildNode(InvoiceSupplierAttachmentsIds);
			
			this.OriginalReceptionDate = new DateTimeValueNode();
			this.AddChildNode(OriginalReceptionDate);
			
			this.PaymentEstimatedDate = new DateTimeValueNode();
			this.AddChildNode(PaymentEstimatedDate);
			
			this.AmortizationPercentage = new DecimalValueNode();
			this.AddChildNode(AmortizationPercentage);
			
			this.AmortizationValue = new DecimalValueNode();
			this.AddChildNode(AmortizationValue);
			
			this.ValueToPay = new DecimalValueNode();
			this.AddChildNode(ValueToPay);
			
			this.BuyerAttachments = new DocumentModelValueNodeCollectionValueNode();
			this.AddChildNode(BuyerAttachments);

            this.InvoiceBuyerAttachmentsIds = new AggregationListValueNode();
			this.AddChildNode(InvoiceBuyerAttachmentsIds);
			
			this.BaseState = new InvoiceStateValueNode();
			this.AddChildNode(BaseState);
			
			this.ApprovalState = new InvoiceApprovalStateValueNode();
			this.AddChildNode(ApprovalState);
			
			this.ApprovalUser = new StringValueNode();
			this.AddChildNode(ApprovalUser);
			
			this.ApprovalDate = new DateTimeValueNode();
			this.AddChildNode(ApprovalDate);
			
			this.RejectReason = new StringValueNode();
			this.AddChildNode(RejectReason);
			
			this.CancelReason = new StringValueNode();
			this.AddChildNode(CancelReason);
			
			this.IsPaid = new BooleanValueNode();
			this.AddChildNode(IsPaid);
			
			this.RealPaymentDate = new DateTimeValueNode();
			this.AddChildNode(RealPaymentDate);
			
			this.AssociatedExecutionPlanItemName = new StringValueNode();
			this.AddChildNode(AssociatedExecutionPlanItemName);
			
			this.AssociatedBudgetItemCode = new StringValueNode();
			this.AddChildNode(AssociatedBudgetItemCode);
			
			this.AssociatedBudgetItemId = new Int64ValueNode();
			this.AddChildNode(AssociatedBudgetItemId);
			
			this.OriginatedOnProcurementContract = new BooleanValueNode();
			this.AddChildNode(OriginatedOnProcurementContract);
			
			this.ObligedInvoiceElectronically = new BooleanValueNode();
			this.AddChildNode(ObligedInvoiceElectronically);
			
			this.CUFECode = new StringValueNode();
			this.AddChildNode(CUFECode);
			
			this.CUFEValidatedBySupplier = new BooleanValueNode();
			this.AddChildNode(CUFEValidatedBySupplier);
			
			// This property assignment subscribes the added and removed handlers. Writing
			// _spreadsheets directly would register the node but leave spreadsheet back-references
			// unmanaged.
			this.Spreadsheets = new SpreadsheetModelValueNodeCollectionValueNode();
			this.AddChildNode(Spreadsheets);
			
			this.IsIBCValid = new IBCValidationStateValueNode();
			this.AddChildNode(IsIBCValid);
			
			this.ContractCurrencyCode = new StringValueNode();
			this.AddChildNode(ContractCurrencyCode);
			// The validator is assigned only after every child node exists, so it can reach any of
			// them.
			this.Validator = new ContractInvoiceModelValidator();

		}
		
		/// <summary>
		/// The copy keeps the same Id and is not marked new. It is returned as object to satisfy
		/// the base override.
		/// </summary>
		public override object Clone()
		{
			return Clone(false);
		}
		
		/// <summary>
		/// Creating a ContractInvoiceModel runs this class's constructor, so every node on the
		/// clone exists before values are copied. Only the nodes declared in this class and Id are
		/// filled in by this method.
		/// </summary>
		public virtual ContractInvoiceModel Clone(bool markAsNew)
		{
			var clone = new ContractInvoiceModel();
			clone.ContractUniqueIdentifer.Value = this.ContractUniqueIdentifer.Value;
			clone.IsBuyerSide.Value = this.IsBuyerSide.Value;
			clone.PaymentId.Value = this.PaymentId.Value;
			clone.InvoiceNumber.Value = this.InvoiceNumber.Value;
			clone.AuthorizationCode.Value = this.AuthorizationCode.Value;
			clone.IssueDate.Value = this.IssueDate.Value;
			clone.DueDate.Value = this.DueDate.Value;
			clone.NetValue.Value = this.NetValue.Value;
			clone.TotalValue.Value = this.TotalValue.Value;
			clone.Notes.Value = this.Notes.Value;
			clone.OriginalDeliveryDate.Value = this.OriginalDeliveryDate.Value;
			clone.CaseNumber.Value = this.CaseNumber.Value;
			clone.PaymentPlanValue.Value = this.PaymentPlanValue.Value;
			clone.ExpectedTotalValue.Value = this.ExpectedTotalValue.Value;
			clone.ExpectedInvoiceIssueDate.Value = this.ExpectedInvoiceIssueDate.Value;
			// A collection is rebuilt only when the source has a value with at least one child. An
			// empty or valueless source leaves the clone's freshly created node untouched. Each
			// document model is cloned with the same markAsNew flag.
			if (this.SupplierAttachments.HasValue && this.SupplierAttachments.Value.ChildNodesCount > 0)
			{
				clone.SupplierAttachments.Value = new NodeBase<DocumentModelValueNode>();
				foreach (var item in this.SupplierAttachments.Value)
				{
					clone.SupplierAttachments.Value.AddChildNode(new DocumentModelValueNode(item.Value.Clone(markAsNew)));
				}
			}
  		    // Ids are copied unchanged whatever markAsNew is. For example, source ids 5 and 9 give
  		    // the clone two new nodes holding 5 and 9.
  		    if (this.InvoiceSupplierAttachmentsIds.HasValue && this.InvoiceSupplierAttachmentsIds.Value.ChildNodesCount > 0)
			{
				clone.InvoiceSupplierAttachmentsIds.Value = new NodeBase<Int64ValueNode>();
				foreach (var item in this.InvoiceSupplierAttachmentsIds.Value)
				{
					// Each selected id is copied into a new node, so the clone's list holds its
					// own Int64ValueNode instances.
					clone.InvoiceSupplierAttachmentsIds.Value.AddChildNode(new Int64ValueNode { Value = item.Value });
				}
			}
			clone.OriginalReceptionDate.Value = this.OriginalReceptionDate.Value;
			clone.PaymentEstimatedDate.Value = this.PaymentEstimatedDate.Value;
			clone.AmortizationPercentage.Value = this.AmortizationPercentage.Value;
			clone.AmortizationValue.Value = this.AmortizationValue.Value;
			clone.ValueToPay.Value = this.ValueToPay.Value;
			// Buyer attachments follow the same rule as supplier attachments: they are copied only
			// when they have a value and children, and each document is cloned with markAsNew.
			if (this.BuyerAttachments.HasValue && this.BuyerAttachments.Value.ChildNodesCount > 0)
			{
				clone.BuyerAttachments.Value = new NodeBase<DocumentModelValueNode>();
				foreach (var item in this.BuyerAttachments.Value)
				{
					clone.BuyerAttachments.Value.AddChildNode(new DocumentModelValueNode(item.Value.Clone(markAsNew)));
				}
			}
  		    if (this.InvoiceBuyerAttachmentsIds.HasValue && this.InvoiceBuyerAttachmentsIds.Value.ChildNodesCount > 0)
			{
				clone.InvoiceBuyerAttachmentsIds.Value = new NodeBase<Int64ValueNode>();
				foreach (var item in this.InvoiceBuyerAttachmentsIds.Value)
				{
					// The same as for the supplier ids: the clone's buyer id list holds its own
					// node instances.
					clone.InvoiceBuyerAttachmentsIds.Value.AddChildNode(new Int64ValueNode { Value = item.Value });
				}
			}
			clone.BaseState.Value = this.BaseState.Value;
			clone.ApprovalState.Value = this.ApprovalState.Value;
			clone.ApprovalUser.Value = this.ApprovalUser.Value;
			clone.ApprovalDate.Value = this.ApprovalDate.Value;
			clone.RejectReason.Value = this.RejectReason.Value;
			clone.CancelReason.Value = this.CancelReason.Value;
			clone.IsPaid.Value = this.IsPaid.Value;
			clone.RealPaymentDate.Value = this.RealPaymentDate.Value;
			clone.AssociatedExecutionPlanItemName.Value = this.AssociatedExecutionPlanItemName.Value;
			clone.AssociatedBudgetItemCode.Value = this.AssociatedBudgetItemCode.Value;
			clone.AssociatedBudgetItemId.Value = this.AssociatedBudgetItemId.Value;
			clone.OriginatedOnProcurementContract.Value = this.OriginatedOnProcurementContract.Value;
			clone.ObligedInvoiceElectronically.Value = this.ObligedInvoiceElectronically.Value;
			clone.CUFECode.Value = this.CUFECode.Value;
			clone.CUFEValidatedBySupplier.Value = this.CUFEValidatedBySupplier.Value;
			// Spreadsheets are rebuilt in the same way, each wrapped in a new
			// SpreadsheetModelValueNode around a clone made with the same markAsNew flag.
			if (this.Spreadsheets.HasValue && this.Spreadsheets.Value.ChildNodesCount > 0)
			{
				clone.Spreadsheets.Value = new NodeBase<SpreadsheetModelValueNode>();
				foreach (var item in this.Spreadsheets.Value)
				{
					clone.Spreadsheets.Value.AddChildNode(new SpreadsheetModelValueNode(item.Value.Clone(markAsNew)));
				}
			}
			clone.IsIBCValid.Value = this.IsIBCValid.Value;
			// Copying the Id here means that Clone(false) yields a copy with the same identity as
			// the source. The markAsNew branch below then overrides it.
			clone.Id.Value = this.Id.Value;
			clone.ContractCurrencyCode.Value = this.ContractCurrencyCode.Value;
			
			// When markAsNew is true, the clone is first marked new and then its Id node is
			// replaced with the result of GenerateRandomId. The Id copied just above is thereby
			// discarded, so source and copy end up with different identities.
			if (markAsNew)
			{
				clone.MarkNew();
				clone.Id = GenerateRandomId();
			}
			return clone;
		}		
		
	}
}
