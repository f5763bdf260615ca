/*
 * Generated base types for a contract notice document. The entity model holds one typed value node
 * per field; the constructor creates each node and attaches it as a child. The model reports
 * itself dirty when its base or any field node is dirty. Clone builds a new concrete model and
 * copies each field's Value, optionally marking the copy new with a fresh Id. The validator base
 * accepts every model, and the value-node and collection bases only bind the concrete model type
 * to the library's generic node classes.
 */
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	using Fenlalio.CommonLibrary.MvcLib.Attributes;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Common.TreeModel;
	using System;

	/// <summary>
	/// Clone always constructs a plain ContractNoticeDocumentModel, so a further subclass of that
	/// model is cloned as the plain model type and any extra state it holds is not copied.
	/// </summary>
	[Serializable]
	public abstract class ContractNoticeDocumentModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase
	{		
		/// <summary>
		/// Each field holds a value node rather than a raw value. The constructor fills all of
		/// them, and both IsDirty and Clone read every one, so adding a field means updating those
		/// three places in step.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _order;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _documentId;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _isPaid;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _isPublic;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _questionnaireDoc;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _documentSize;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _documentUploadedDateTime;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _submissionAlsoInPaper;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _showAdditionalInformation;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _additionalInformation;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _contractDocumentUniqueIdentifier;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _warrantyDocumentUniqueIdentifier;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _documentName;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _documentDescription;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _documentFileId;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _documentFileHash;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _documentFileHashSha1;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _documentKeyLocation;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _tagUploadedBy;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _serializedSignatures;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _contractNoticeDocListContractNoticeDocumentsId;
		
		
		
		/// <summary>
		/// Every property follows this pattern: a public virtual getter returning the node and a
		/// protected setter storing it. The setter only replaces the reference and does not call
		/// AddChildNode, so this class does not register a node swapped in after construction as a
		/// child, though IsDirty and Clone then read the new node.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode Order
		{
			get
			{
				return _order;
			}
			protected set
			{
				_order = value;
			}
		}
		
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode DocumentId
		{
			get
			{
				return _documentId;
			}
			protected set
			{
				_documentId = value;
			}
		}
		
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsPaid
		{
			get
			{
				return _isPaid;
			}
			protected set
			{
				_isPaid = value;
			}
		}
		
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsPublic
		{
			get
			{
				return _isPublic;
			}
			protected set
			{
				_isPublic = value;
			}
		}
		
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode QuestionnaireDoc
		{
			get
			{
				return _questionnaireDoc;
			}
			protected set
			{
				_questionnaireDoc = value;
			}
		}
		
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode DocumentSize
		{
			get
			{
				return _documentSize;
			}
			protected set
			{
				_documentSize = value;
			}
		}
		
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode DocumentUploadedDateTime
		{
			get
			{
				return _documentUploadedDateTime;
			}
			protected set
			{
				_documentUploadedDateTime = value;
			}
		}
		
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode SubmissionAlsoInPaper
		{
			get
			{
				return _submissionAlsoInPaper;
			}
			protected set
			{
				_submissionAlsoInPaper = value;
			}
		}
		
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode ShowAdditionalInformation
		{
			get
			{
				return _showAdditionalInformation;
			}
			protected set
			{
				_showAdditionalInformation = value;
			}
		}
		
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode AdditionalInformation
		{
			get
			{
				return _additionalInformation;
			}
			protected set
			{
				_additionalInformation = value;
			}
		}
		
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ContractDocumentUniqueIdentifier
		{
			get
			{
				return _contractDocumentUniqueIdentifier;
			}
			protected set
			{
				_contractDocumentUniqueIdentifier = value;
			}
		}
		
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode WarrantyDocumentUniqueIdentifier
		{
			get
			{
				return _warrantyDocumentUniqueIdentifier;
			}
			protected set
			{
				_warrantyDocumentUniqueIdentifier = value;
			}
		}
		
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DocumentName
		{
			get
			{
				return _documentName;
			}
			protected set
			{
				_documentName = value;
			}
		}
		
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DocumentDescription
		{
			get
			{
				return _documentDescription;
			}
			protected set
			{
				_documentDescription = value;
			}
		}
		
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DocumentFileId
		{
			get
			{
				return _documentFileId;
			}
			protected set
			{
				_documentFileId = value;
			}
		}
		
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DocumentFileHash
		{
			get
			{
				return _documentFileHash;
			}
			protected set
			{
				_documentFileHash = value;
			}
		}
		
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DocumentFileHashSha1
		{
			get
			{
				return _documentFileHashSha1;
			}
			protected set
			{
				_documentFileHashSha1 = value;
			}
		}
		
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DocumentKeyLocation
		{
			get
			{
				return _documentKeyLocation;
			}
			protected set
			{
				_documentKeyLocation = value;
			}
		}
		
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode TagUploadedBy
		{
			get
			{
				return _tagUploadedBy;
			}
			protected set
			{
				_tagUploadedBy = value;
			}
		}
		
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode SerializedSignatures
		{
			get
			{
				return _serializedSignatures;
			}
			protected set
			{
				_serializedSignatures = value;
			}
		}
		
		/// <summary>
		/// Clone copies this field after Id rather than in declaration order; the order has no
		/// effect, since each assignment touches a separate node.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode ContractNoticeDocListContractNoticeDocumentsId
		{
			get
			{
				return _contractNoticeDocListContractNoticeDocumentsId;
			}
			protected set
			{
				_contractNoticeDocListContractNoticeDocumentsId = value;
			}
		}
		
		
		/// <summary>
		/// Short-circuits left to right: if base.IsDirty is true, no field is checked; otherwise
		/// the first dirty node ends the scan. For example, with only DocumentName changed, the
		/// checks stop at _documentName and the eight nodes after it are never read.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// Each field is cast to NodeBase<INode> to read IsDirty, which relies on every
				// field being non-null and deriving from that type; otherwise the cast or the
				// member access throws. The constructor fills every field before this can run.
				return base.IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_order).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_documentId).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_isPaid).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_isPublic).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_questionnaireDoc).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_documentSize).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_documentUploadedDateTime).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_submissionAlsoInPaper).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_showAdditionalInformation).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_additionalInformation).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_contractDocumentUniqueIdentifier).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_warrantyDocumentUniqueIdentifier).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_documentName).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_documentDescription).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_documentFileId).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_documentFileHash).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_documentFileHashSha1).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_documentKeyLocation).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_tagUploadedBy).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_serializedSignatures).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_contractNoticeDocListContractNoticeDocumentsId).IsDirty;
			}
		}
		
		/// <summary>
		/// Sets each property through its protected setter, then passes the same node to
		/// AddChildNode, so the registered child and the field read by IsDirty and Clone are one
		/// instance. Fields are initialised in declaration order and the validator is assigned
		/// last. Because the properties are virtual, a subclass override of a setter would run here
		/// before the subclass constructor body.
		/// </summary>
		public ContractNoticeDocumentModelGenerated()
		{
			Order = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
			this.AddChildNode(Order);
			DocumentId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			this.AddChildNode(DocumentId);
			IsPaid = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			this.AddChildNode(IsPaid);
			IsPublic = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			this.AddChildNode(IsPublic);
			QuestionnaireDoc = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			this.AddChildNode(QuestionnaireDoc);
			DocumentSize = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			this.AddChildNode(DocumentSize);
			DocumentUploadedDateTime = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
			this.AddChildNode(DocumentUploadedDateTime);
			SubmissionAlsoInPaper = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			this.AddChildNode(SubmissionAlsoInPaper);
			ShowAdditionalInformation = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			this.AddChildNode(ShowAdditionalInformation);
			AdditionalInformation = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(AdditionalInformation);
			ContractDocumentUniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(ContractDocumentUniqueIdentifier);
			WarrantyDocumentUniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(WarrantyDocumentUniqueIdentifier);
			DocumentName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(DocumentName);
			DocumentDescription = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(DocumentDescription);
			DocumentFileId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(DocumentFileId);
			DocumentFileHash = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(DocumentFileHash);
			DocumentFileHashSha1 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(DocumentFileHashSha1);
			DocumentKeyLocation = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(DocumentKeyLocation);
			TagUploadedBy = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(TagUploadedBy);
			SerializedSignatures = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(SerializedSignatures);
			ContractNoticeDocListContractNoticeDocumentsId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			this.AddChildNode(ContractNoticeDocListContractNoticeDocumentsId);
			// Every model, including each clone, gets its own new instance of the concrete
			// validator type.
			Validator = new AlneDex.Mvc.Community.Tendering.Models.ContractNoticeDocumentModelValidator();
		}
		
		/// <summary>
		/// Non-generic override returning object; it keeps the source Id and does not mark the copy
		/// new.
		/// </summary>
		public override System.Object Clone()
		{
			return Clone(false);
		}
		
		/// <summary>
		/// Builds the copy through the concrete model's constructor, so the copy starts with fresh
		/// nodes already attached. Only each node's Value, plus the Id value, is carried across; no
		/// other node state is copied by this method.
		/// </summary>
		public virtual AlneDex.Mvc.Community.Tendering.Models.ContractNoticeDocumentModel Clone(System.Boolean markAsNew)
		{
			AlneDex.Mvc.Community.Tendering.Models.ContractNoticeDocumentModel node = new AlneDex.Mvc.Community.Tendering.Models.ContractNoticeDocumentModel();
			// Each line copies Value, never the node reference, so copy and source stay separate
			// nodes. For example, later setting node.DocumentName.Value does not change this
			// model's DocumentName.
			node.Order.Value = Order.Value;
			node.DocumentId.Value = DocumentId.Value;
			node.IsPaid.Value = IsPaid.Value;
			node.IsPublic.Value = IsPublic.Value;
			node.QuestionnaireDoc.Value = QuestionnaireDoc.Value;
			node.DocumentSize.Value = DocumentSize.Value;
			node.DocumentUploadedDateTime.Value = DocumentUploadedDateTime.Value;
			node.SubmissionAlsoInPaper.Value = SubmissionAlsoInPaper.Value;
			node.ShowAdditionalInformation.Value = ShowAdditionalInformation.Value;
			node.AdditionalInformation.Value = AdditionalInformation.Value;
			node.ContractDocumentUniqueIdentifier.Value = ContractDocumentUniqueIdentifier.Value;
			node.WarrantyDocumentUniqueIdentifier.Value = WarrantyDocumentUniqueIdentifier.Value;
			node.DocumentName.Value = DocumentName.Value;
			node.DocumentDescription.Value = DocumentDescription.Value;
			node.DocumentFileId.Value = DocumentFileId.Value;
			node.DocumentFileHash.Value = DocumentFileHash.Value;
			node.DocumentFileHashSha1.Value = DocumentFileHashSha1.Value;
			node.DocumentKeyLocation.Value = DocumentKeyLocation.Value;
			node.TagUploadedBy.Value = TagUploadedBy.Value;
			node.SerializedSignatures.Value = SerializedSignatures.Value;
			// Id belongs to the base model, and its value is copied like the fields. With
			// markAsNew false, a source with Id.Value 42 yields a copy whose Id.Value is also 42.
			node.Id.Value = Id.Value;
			node.ContractNoticeDocListContractNoticeDocumentsId.Value = ContractNoticeDocListContractNoticeDocumentsId.Value;
			// With markAsNew true, MarkNew runs first and then GenerateRandomId replaces the Id
			// member itself rather than its Value. The 42 copied above is discarded from the copy
			// while the source keeps its own Id.
			if(markAsNew)
			{
			 node.MarkNew();
			 node.Id = Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase.GenerateRandomId();
			}
			return node;
		}
	}
		
	[Serializable]
	public abstract class ContractNoticeDocumentModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeDocumentModel>
	{
		/// <summary>
		/// Always returns true: no field of the node is examined, so every model passes this
		/// validation step.
		/// </summary>
		protected override bool OnValidate(AlneDex.Mvc.Community.Tendering.Models.ContractNoticeDocumentModel node)
		{
			bool validCurrentNode = true;
			return validCurrentNode;
		}
	}
		
	/// <summary>
	/// Binds the concrete model type to the library's generic value-node base. Both constructors
	/// forward to the base unchanged, the second with the model to wrap.
	/// </summary>
	[Serializable]
	public abstract class ContractNoticeDocumentModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeDocumentModel>
	{
		public ContractNoticeDocumentModelValueNodeGenerated() : base()
		{
		}
	
		public ContractNoticeDocumentModelValueNodeGenerated(AlneDex.Mvc.Community.Tendering.Models.ContractNoticeDocumentModel value) : base(value)
		{
		}
	}
		
	/// <summary>
	/// A node typed over the concrete model that adds no members of its own and inherits all its
	/// behaviour from NodeBase.
	/// </summary>
	[Serializable]
	public abstract class ContractNoticeDocumentModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeDocumentModel>
	{
	}
		
	/// <summary>
	/// Passes the concrete value-node wrapper and the model it wraps as the two type arguments of
	/// the library's value-node collection base.
	/// </summary>
	[Serializable]
	public abstract class ContractNoticeDocumentModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeCollectionBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeDocumentModelValueNode, AlneDex.Mvc.Community.Tendering.Models.ContractNoticeDocumentModel>
	{
	}
}
