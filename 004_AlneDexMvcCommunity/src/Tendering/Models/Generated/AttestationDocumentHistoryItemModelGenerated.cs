/*
 * Generated base for the history item model: it holds fourteen value nodes, one per field, and the
 * constructor creates each one, registers it as a child node and then sets the validator. IsDirty
 * reports a change when the base or any of these nodes is dirty, so every node must exist before
 * it is read. Clone copies each node's value into a new model and deep-clones the original
 * document. It can also mark the copy new with a random id.
 */
using System;
using System.ServiceModel;
using System.Web;

using AlneDex.Services.Community.Contracts.Tendering;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated {
	[Serializable]
	public abstract class AttestationDocumentHistoryItemModelGenerated: MVCEntityModelBase	{
		/// <summary>
		/// In this class these fields are set only by the constructor; the protected setters let
		/// derived types swap a node, but a setter does not call AddChildNode for the new node.
		/// </summary>
		private StringValueNode _contractModificationUniqueIdentifier;
		private StringValueNode _supplierName;
		private StringValueNode _supplierCode;
		private StringValueNode _description;
		private BooleanValueNode _isQuestionnairePDF;
		private StringValueNode _translatedDescription;
		private StringValueNode _relatedDocuments;
		private Int64ValueNode _originalDocumentId;
		private DocumentModelValueNode _originalDocumentAux;
		private BooleanValueNode _isEncrypted;
		private BooleanValueNode _isConfidential;
		private BooleanValueNode _isConfidentialityAccepted;
		private StringValueNode _uniqueIdentifier;
		private Int64ValueNode _attestationDocumentHistoryItemsId;

		public virtual StringValueNode ContractModificationUniqueIdentifier {
		
			get { return _contractModificationUniqueIdentifier; }

			protected set {  _contractModificationUniqueIdentifier = value; }

		}

		public virtual StringValueNode SupplierName {
		
			get { return _supplierName; }

			protected set {  _supplierName = value; }

		}

		public virtual StringValueNode SupplierCode {
		
			get { return _supplierCode; }

			protected set {  _supplierCode = value; }

		}

		public virtual StringValueNode Description {
		
			get { return _description; }

			protected set {  _description = value; }

		}

		public virtual BooleanValueNode IsQuestionnairePDF {
		
			get { return _isQuestionnairePDF; }

			protected set {  _isQuestionnairePDF = value; }

		}

		public virtual StringValueNode TranslatedDescription {
		
			get { return _translatedDescription; }

			protected set {  _translatedDescription = value; }

		}

		public virtual StringValueNode RelatedDocuments {
		
			get { return _relatedDocuments; }

			protected set {  _relatedDocuments = value; }

		}

		public virtual Int64ValueNode OriginalDocumentId {
		
			get { return _originalDocumentId; }

			protected set {  _originalDocumentId = value; }

		}

		public virtual DocumentModelValueNode OriginalDocumentAux {
		
			get { return _originalDocumentAux; }

			protected set {  
			// Assigns only when a different node instance is given; passing the current node
			// changes nothing.
			if (!object.ReferenceEquals(_originalDocumentAux, value))
				{
				
					_originalDocumentAux = value;

				}
			}

		}

		public virtual BooleanValueNode IsEncrypted {
		
			get { return _isEncrypted; }

			protected set {  _isEncrypted = value; }

		}

		public virtual BooleanValueNode IsConfidential {
		
			get { return _isConfidential; }

			protected set {  _isConfidential = value; }

		}

		public virtual BooleanValueNode IsConfidentialityAccepted {
		
			get { return _isConfidentialityAccepted; }

			protected set {  _isConfidentialityAccepted = value; }

		}

		public virtual StringValueNode UniqueIdentifier {
		
			get { return _uniqueIdentifier; }

			protected set {  _uniqueIdentifier = value; }

		}

		public virtual Int64ValueNode AttestationDocumentHistoryItemsId {
		
			get { return _attestationDocumentHistoryItemsId; }

			protected set {  _attestationDocumentHistoryItemsId = value; }

		}
		public override bool IsDirty {
		
			get {
				 // One dirty field marks the whole model dirty; a field added to this class must
				 // also be added here, or edits to it will not count.
				 return base.IsDirty || _contractModificationUniqueIdentifier.IsDirty || _supplierName.IsDirty || _supplierCode.IsDirty || _description.IsDirty || _isQuestionnairePDF.IsDirty || _translatedDescription.IsDirty || _relatedDocuments.IsDirty || _originalDocumentId.IsDirty || _originalDocumentAux.IsDirty || _isEncrypted.IsDirty || _isConfidential.IsDirty || _isConfidentialityAccepted.IsDirty || _uniqueIdentifier.IsDirty || _attestationDocumentHistoryItemsId.IsDirty;
			}
		}

		/// <summary>
		/// Each node is assigned through its protected setter and then passed to AddChildNode, so
		/// the getter and the registered child are the same instance.
		/// </summary>
		public AttestationDocumentHistoryItemModelGenerated() {
			this.ContractModificationUniqueIdentifier = new StringValueNode();
			this.AddChildNode(this.ContractModificationUniqueIdentifier);
			this.SupplierName = new StringValueNode();
			this.AddChildNode(this.SupplierName);
			this.SupplierCode = new StringValueNode();
			this.AddChildNode(this.SupplierCode);
			this.Description = new StringValueNode();
			this.AddChildNode(this.Description);
			this.IsQuestionnairePDF = new BooleanValueNode();
			this.AddChildNode(this.IsQuestionnairePDF);
			this.TranslatedDescription = new StringValueNode();
			this.AddChildNode(this.TranslatedDescription);
			this.RelatedDocuments = new StringValueNode();
			this.AddChildNode(this.RelatedDocuments);
			this.OriginalDocumentId = new Int64ValueNode();
			this.AddChildNode(this.OriginalDocumentId);
			this.OriginalDocumentAux = new DocumentModelValueNode();
			this.AddChildNode(this.OriginalDocumentAux);
			this.IsEncrypted = new BooleanValueNode();
			this.AddChildNode(this.IsEncrypted);
			this.IsConfidential = new BooleanValueNode();
			this.AddChildNode(this.IsConfidential);
			this.IsConfidentialityAccepted = new BooleanValueNode();
			this.AddChildNode(this.IsConfidentialityAccepted);
			this.UniqueIdentifier = new StringValueNode();
			this.AddChildNode(this.UniqueIdentifier);
			this.AttestationDocumentHistoryItemsId = new Int64ValueNode();
			this.AddChildNode(this.AttestationDocumentHistoryItemsId);
			// Validation of this model goes through AttestationDocumentHistoryItemModelValidator,
			// whose checks come from OnValidate in its generated base.
			this.Validator = new AttestationDocumentHistoryItemModelValidator();
		}

		/// <summary>
		/// Plain Clone keeps the source Id, so the copy has the same id as the original.
		/// </summary>
		public override object Clone() {
			return Clone(false);
		}
		
		public virtual AttestationDocumentHistoryItemModel Clone(bool markAsNew) {
			// Creating the concrete model runs this class's constructor, so every node in the
			// clone exists before values are copied into it.
			AttestationDocumentHistoryItemModel clone = new AttestationDocumentHistoryItemModel();
			clone.ContractModificationUniqueIdentifier.Value = this.ContractModificationUniqueIdentifier.Value;
			clone.SupplierName.Value = this.SupplierName.Value;
			clone.SupplierCode.Value = this.SupplierCode.Value;
			clone.Description.Value = this.Description.Value;
			clone.IsQuestionnairePDF.Value = this.IsQuestionnairePDF.Value;
			clone.TranslatedDescription.Value = this.TranslatedDescription.Value;
			clone.RelatedDocuments.Value = this.RelatedDocuments.Value;
			clone.OriginalDocumentId.Value = this.OriginalDocumentId.Value;
			// The original document is cloned with the same markAsNew flag, not shared; when the
			// source has no value the clone gets null. For example, Clone(true) on a model with a
			// document gives a clone whose document is that document's Clone(true).
			clone.OriginalDocumentAux.Value = this.OriginalDocumentAux.HasValue ? this.OriginalDocumentAux.Value.Clone(markAsNew) : null;
			clone.IsEncrypted.Value = this.IsEncrypted.Value;
			clone.IsConfidential.Value = this.IsConfidential.Value;
			clone.IsConfidentialityAccepted.Value = this.IsConfidentialityAccepted.Value;
			// The id is copied here, so without markAsNew both models carry the same id.
			clone.Id.Value = this.Id.Value;
			clone.UniqueIdentifier.Value = this.UniqueIdentifier.Value;
			clone.AttestationDocumentHistoryItemsId.Value = this.AttestationDocumentHistoryItemsId.Value;

			// With markAsNew the copy is marked new and its copied Id is replaced by a random one,
			// so it no longer matches the source.
			if (markAsNew) {
				clone.MarkNew();
				clone.Id = GenerateRandomId();
			}

			return clone;
		}
	}
}
