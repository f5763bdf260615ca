/*
 * Holds the editable state of one reply-envelope item document as a set of typed value nodes
 * attached to an entity model base. The constructor creates one node per field, registers each
 * with AddChildNode and then attaches a ReplyEnvelopeItemDocModelValidator. IsDirty reports a
 * change when the base or any one of those nodes reports one. Clone copies every node value into a
 * fresh ReplyEnvelopeItemDocModel and deep-clones the nested original document. When asked to mark
 * the copy as new, Clone also gives it a new random Id. The constructor must have run before
 * IsDirty is read, because IsDirty dereferences each field directly.
 */
using System;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.Common;
namespace AlneDex.Mvc.Community.Tendering.Models.Generated {
	/// <summary>
	/// Model to handle ReplyEnvelopeItemDoc entity.
	/// </summary> 
	[Serializable]
	public abstract class ReplyEnvelopeItemDocModelGenerated : MVCEntityModelBase
	{
	
		#region // Fields
	    /// <summary>
	    /// Each node field is assigned in the constructor, and IsDirty reads every one without a
	    /// null check, so a field not created there would make IsDirty throw
	    /// NullReferenceException.
	    /// </summary>
	    private StringValueNode _description;
	    private StringValueNode _translatedDescription;
	    private StringValueNode _processedDescription;
	    private StringValueNode _templateCode;
	    private StringValueNode _evidencePIMId;
	    private StringValueNode _evidenceLotCode;
	    private Int32ValueNode  _periodicityYear;
	    private BooleanValueNode _isQuestionnaire;
	    private BooleanValueNode _isQuestionnairePDF;
	    private StringValueNode _questionnaireDivisionIdentifier;
	    private BooleanValueNode _isOriginatorPartyIdentification;
	    private BooleanValueNode _isAdHocDocument;
	    private BooleanValueNode _isConfidential;
	    private BooleanValueNode _isConfidentialityAccepted;
	    private Int64ValueNode  _originalDocumentId;
	    /// <summary>
	    /// Unlike the scalar nodes, this one wraps a whole nested document model; Clone builds a
	    /// separate copy of that model instead of sharing the reference.
	    /// </summary>
	    private DocumentModelValueNode _originalDocumentAux;
	    private Int64ValueNode _placeReferenceId;
	    private StringValueNode _observations;
	    private BooleanValueNode _isEncrypted;
	    private StringValueNode _cipheredFileId;
	    private StringValueNode _validationText;
	    private BooleanValueNode _hasValidationErrors;
	    private BooleanValueNode _hideOnScreen;
	    private Int32ValueNode  _orderNumber;
	    private BooleanValueNode _submissionAlsoInPaper;
	    private StringValueNode _additionalInformation;
	    private StringValueNode _relatedDocuments;
	    private StringValueNode _assessmentIdentifier;
	    private Int64ValueNode  _itemDocMarketplaceId;
	    /// <summary>
	    /// A node type of its own rather than a string or number node; Clone copies only its Value,
	    /// so the copy gets its own node holding the same value.
	    /// </summary>
	    private DocumentConfidentialityStatusValueNode _confidentialityStatus;

	    /// <summary>
	    /// Declared after the other fields and kept in the same position in the constructor,
	    /// IsDirty and Clone, so all four lists stay in step.
	    /// </summary>
	    private Int64ValueNode  _replyEnvelopeItemDocumentsId;

	    #endregion

	    #region // Node Access Properties

		/// <summary>
		/// Each node property has a protected setter, so only this class and its subclasses can
		/// swap a node instance. AddChildNode is called only in the constructor, so a node assigned
		/// later is read by IsDirty and Clone but is not registered as a child unless the caller
		/// registers it.
		/// </summary>
		public virtual StringValueNode Description
		{
        	get
        	{
				return _description;
			}
		    protected set
		    {
		        _description = value;
		    }	 
		}
		public virtual StringValueNode TranslatedDescription
		{
        	get
        	{
				return _translatedDescription;
			}
		    protected set
		    {
		        _translatedDescription = value;
		    }	 
		}
		public virtual StringValueNode ProcessedDescription
		{
        	get
        	{
				return _processedDescription;
			}
		    protected set
		    {
		        _processedDescription = value;
		    }	 
		}
		public virtual StringValueNode TemplateCode
		{
        	get
        	{
				return _templateCode;
			}
		    protected set
		    {
		        _templateCode = value;
		    }	 
		}
		public virtual StringValueNode EvidencePIMId
		{
        	get
        	{
				return _evidencePIMId;
			}
		    protected set
		    {
		        _evidencePIMId = value;
		    }	 
		}
		public virtual StringValueNode EvidenceLotCode
		{
        	get
        	{
				return _evidenceLotCode;
			}
		    protected set
		    {
		        _evidenceLotCode = value;
		    }	 
		}
		/// <summary>
		/// An Int32 node, so the year is limited to Int32 range; Clone copies the stored value
		/// directly.
		/// </summary>
		public virtual Int32ValueNode PeriodicityYear
		{
        	get
        	{
				return _periodicityYear;
			}
		    protected set
		    {
		        _periodicityYear = value;
		    }	 
		}
		public virtual BooleanValueNode IsQuestionnaire
		{
        	get
        	{
				return _isQuestionnaire;
			}
		    protected set
		    {
		        _isQuestionnaire = value;
		    }	 
		}
		public virtual BooleanValueNode IsQuestionnairePDF
		{
        	get
        	{
				return _isQuestionnairePDF;
			}
		    protected set
		    {
		        _isQuestionnairePDF = value;
		    }	 
		}
		public virtual StringValueNode QuestionnaireDivisionIdentifier
		{
        	get
        	{
				return _questionnaireDivisionIdentifier;
			}
		    protected set
		    {
		        _questionnaireDivisionIdentifier = value;
		    }	 
		}
		public virtual BooleanValueNode IsOriginatorPartyIdentification
		{
        	get
        	{
				return _isOriginatorPartyIdentification;
			}
		    protected set
		    {
		        _isOriginatorPartyIdentification = value;
		    }	 
		}
		public virtual BooleanValueNode IsAdHocDocument
		{
        	get
        	{
				return _isAdHocDocument;
			}
		    protected set
		    {
		        _isAdHocDocument = value;
		    }	 
		}
		public virtual BooleanValueNode IsConfidential
		{
        	get
        	{
				return _isConfidential;
			}
		    protected set
		    {
		        _isConfidential = value;
		    }	 
		}
		public virtual BooleanValueNode IsConfidentialityAccepted
		{
        	get
        	{
				return _isConfidentialityAccepted;
			}
		    protected set
		    {
		        _isConfidentialityAccepted = value;
		    }	 
		}
		/// <summary>
		/// Holds a numeric id kept apart from OriginalDocumentAux below; Clone copies both
		/// independently, so nothing here keeps them consistent with each other.
		/// </summary>
		public virtual Int64ValueNode OriginalDocumentId
		{
        	get
        	{
				return _originalDocumentId;
			}
		    protected set
		    {
		        _originalDocumentId = value;
		    }	 
		}
		/// <summary>
		/// The only node property whose setter compares before it assigns; the outcome still
		/// matches a plain assignment.
		/// </summary>
		public virtual DocumentModelValueNode OriginalDocumentAux
		{
        	get
        	{
				return _originalDocumentAux;
			}
		    protected set
		    {
				// When value equals the current node by the type's != operator the assignment is
				// skipped; otherwise the field takes the new node, and nothing else happens in
				// either case.
				if (_originalDocumentAux != value)
				{
					_originalDocumentAux = value;
				}
			}	 
		}
		public virtual Int64ValueNode PlaceReferenceId
		{
        	get
        	{
				return _placeReferenceId;
			}
		    protected set
		    {
		        _placeReferenceId = value;
		    }	 
		}
		public virtual StringValueNode Observations
		{
        	get
        	{
				return _observations;
			}
		    protected set
		    {
		        _observations = value;
		    }	 
		}
		public virtual BooleanValueNode IsEncrypted
		{
        	get
        	{
				return _isEncrypted;
			}
		    protected set
		    {
		        _isEncrypted = value;
		    }	 
		}
		/// <summary>
		/// Copied as-is by Clone, even when markAsNew gives the copy a new Id.
		/// </summary>
		public virtual StringValueNode CipheredFileId
		{
        	get
        	{
				return _cipheredFileId;
			}
		    protected set
		    {
		        _cipheredFileId = value;
		    }	 
		}
		public virtual StringValueNode ValidationText
		{
        	get
        	{
				return _validationText;
			}
		    protected set
		    {
		        _validationText = value;
		    }	 
		}
		/// <summary>
		/// Stored as a node like any other, so setting it counts toward IsDirty just as user-edited
		/// fields do.
		/// </summary>
		public virtual BooleanValueNode HasValidationErrors
		{
        	get
        	{
				return _hasValidationErrors;
			}
		    protected set
		    {
		        _hasValidationErrors = value;
		    }	 
		}
		public virtual BooleanValueNode HideOnScreen
		{
        	get
        	{
				return _hideOnScreen;
			}
		    protected set
		    {
		        _hideOnScreen = value;
		    }	 
		}
		public virtual Int32ValueNode OrderNumber
		{
        	get
        	{
				return _orderNumber;
			}
		    protected set
		    {
		        _orderNumber = value;
		    }	 
		}
		public virtual BooleanValueNode SubmissionAlsoInPaper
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
		public virtual StringValueNode AdditionalInformation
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
		public virtual StringValueNode RelatedDocuments
		{
        	get
        	{
				return _relatedDocuments;
			}
		    protected set
		    {
		        _relatedDocuments = value;
		    }	 
		}
		public virtual StringValueNode AssessmentIdentifier
		{
        	get
        	{
				return _assessmentIdentifier;
			}
		    protected set
		    {
		        _assessmentIdentifier = value;
		    }	 
		}
		public virtual Int64ValueNode ItemDocMarketplaceId
		{
        	get
        	{
				return _itemDocMarketplaceId;
			}
		    protected set
		    {
		        _itemDocMarketplaceId = value;
		    }	 
		}
	
		/// <summary>
		/// Virtual like the others; IsDirty reads this one through the property rather than the
		/// field, so a subclass override of this getter is what IsDirty consults.
		/// </summary>
		public virtual DocumentConfidentialityStatusValueNode ConfidentialityStatus
		{
        	get
        	{
				return _confidentialityStatus;
			}
		    protected set
		    {
		        _confidentialityStatus = value;
		    }	 
		}

		/// <summary>
		/// Copied by Clone after Id and before the markAsNew step, so a clone marked as new keeps
		/// this value.
		/// </summary>
		public virtual Int64ValueNode ReplyEnvelopeItemDocumentsId
		{
        	get
        	{
				return _replyEnvelopeItemDocumentsId;
			}
		    protected set
		    {
		        _replyEnvelopeItemDocumentsId = value;
		    }	 
		}
		#endregion
	
		#region //INode Members
		
		/// <summary>
		/// Combines dirtiness with short-circuit OR, so evaluation stops at the first dirty node.
		/// For example, if only Observations was edited, base and the earlier nodes return false,
		/// Observations returns true and the result is true without checking the later nodes. A
		/// node that is not in this chain never makes the model dirty.
		/// </summary>
		public override Boolean IsDirty
		{
        	get
        	{
        	 // Any new node field must be added here as well as in the constructor and in Clone,
        	 // or its edits will not mark the model dirty.
        	 return base.IsDirty 
        			|| _description.IsDirty
			        || _translatedDescription.IsDirty
			        || _processedDescription.IsDirty
			        || _templateCode.IsDirty
			        || _evidencePIMId.IsDirty
			        || _evidenceLotCode.IsDirty
			        || _periodicityYear.IsDirty
			        || _isQuestionnaire.IsDirty
			        || _isQuestionnairePDF.IsDirty
			        || _questionnaireDivisionIdentifier.IsDirty
			        || _isOriginatorPartyIdentification.IsDirty
			        || _isAdHocDocument.IsDirty
			        || _isConfidential.IsDirty
			        || _isConfidentialityAccepted.IsDirty
			        || _originalDocumentId.IsDirty
			        || _originalDocumentAux.IsDirty
			        || _placeReferenceId.IsDirty
			        || _observations.IsDirty
			        || _isEncrypted.IsDirty
			        || _cipheredFileId.IsDirty
			        || _validationText.IsDirty
			        || _hasValidationErrors.IsDirty
			        || _hideOnScreen.IsDirty
			        || _orderNumber.IsDirty
			        || _submissionAlsoInPaper.IsDirty
			        || _additionalInformation.IsDirty
			        || _relatedDocuments.IsDirty
			        || _assessmentIdentifier.IsDirty
			        || _itemDocMarketplaceId.IsDirty
			        || ConfidentialityStatus.IsDirty
			        || _replyEnvelopeItemDocumentsId.IsDirty;
			}
		}
		#endregion
        
        #region // ctor
        
	    /// <summary>
	    /// Each node is created and then registered at once, so the child list holds the nodes in
	    /// field order; the validator is set last, after every node it may inspect exists.
	    /// </summary>
	    public ReplyEnvelopeItemDocModelGenerated()
        {
            // Assigned through the protected setters; this works because the setters do nothing
            // but store the node.
            Description = new StringValueNode();
            AddChildNode(Description);
            TranslatedDescription = new StringValueNode();
            AddChildNode(TranslatedDescription);
            ProcessedDescription = new StringValueNode();
            AddChildNode(ProcessedDescription);
            TemplateCode = new StringValueNode();
            AddChildNode(TemplateCode);
            EvidencePIMId = new StringValueNode();
            AddChildNode(EvidencePIMId);
            EvidenceLotCode = new StringValueNode();
            AddChildNode(EvidenceLotCode);
            PeriodicityYear = new Int32ValueNode();
            AddChildNode(PeriodicityYear);
            IsQuestionnaire = new BooleanValueNode();
            AddChildNode(IsQuestionnaire);
            IsQuestionnairePDF = new BooleanValueNode();
            AddChildNode(IsQuestionnairePDF);
            QuestionnaireDivisionIdentifier = new StringValueNode();
            AddChildNode(QuestionnaireDivisionIdentifier);
            IsOriginatorPartyIdentification = new BooleanValueNode();
            AddChildNode(IsOriginatorPartyIdentification);
            IsAdHocDocument = new BooleanValueNode();
            AddChildNode(IsAdHocDocument);
            IsConfidential = new BooleanValueNode();
            AddChildNode(IsConfidential);
            IsConfidentialityAccepted = new BooleanValueNode();
            AddChildNode(IsConfidentialityAccepted);
            OriginalDocumentId = new Int64ValueNode();
            AddChildNode(OriginalDocumentId);
            // Created empty. Clone reads HasValue on this node to decide between cloning a nested
            // document and copying null.
            OriginalDocumentAux = new DocumentModelValueNode();
            AddChildNode(OriginalDocumentAux);
            PlaceReferenceId = new Int64ValueNode();
            AddChildNode(PlaceReferenceId);
            Observations = new StringValueNode();
            AddChildNode(Observations);
            IsEncrypted = new BooleanValueNode();
            AddChildNode(IsEncrypted);
            CipheredFileId = new StringValueNode();
            AddChildNode(CipheredFileId);
            ValidationText = new StringValueNode();
            AddChildNode(ValidationText);
            HasValidationErrors = new BooleanValueNode();
            AddChildNode(HasValidationErrors);
            HideOnScreen = new BooleanValueNode();
            AddChildNode(HideOnScreen);
            OrderNumber = new Int32ValueNode();
            AddChildNode(OrderNumber);
            SubmissionAlsoInPaper = new BooleanValueNode();
            AddChildNode(SubmissionAlsoInPaper);
            AdditionalInformation = new StringValueNode();
            AddChildNode(AdditionalInformation);
            RelatedDocuments = new StringValueNode();
            AddChildNode(RelatedDocuments);
            AssessmentIdentifier = new StringValueNode();
            AddChildNode(AssessmentIdentifier);
            ItemDocMarketplaceId = new Int64ValueNode();
            AddChildNode(ItemDocMarketplaceId);
            // Registered like the scalar nodes even though it uses its own node type, so its
            // changes count for IsDirty through the child set as well as the explicit check.
            ConfidentialityStatus = new DocumentConfidentialityStatusValueNode();
            AddChildNode(ConfidentialityStatus);
            ReplyEnvelopeItemDocumentsId = new Int64ValueNode();
            AddChildNode(ReplyEnvelopeItemDocumentsId);
			// Validator
			Validator = new ReplyEnvelopeItemDocModelValidator();
        }
			   
        #endregion
        
        #region // Clone

         /// <summary>
         /// Parameterless clone passes false, so the copy keeps this model's Id and is not marked
         /// new; it returns object to satisfy the override.
         /// </summary>
         public override object Clone() => Clone(false);
         /// <summary>
         /// Returns the concrete ReplyEnvelopeItemDocModel type, so callers get typed access
         /// without casting the object result of Clone().
         /// </summary>
         public virtual ReplyEnvelopeItemDocModel Clone(bool markAsNew)
        {
            // The new model's own constructor creates and registers all its nodes, so each
            // assignment below writes into an existing node rather than sharing this model's node
            // instances.
            var item = new ReplyEnvelopeItemDocModel();
                       
            // Values
            item.Description.Value = Description.Value;
            item.TranslatedDescription.Value = TranslatedDescription.Value;
            item.ProcessedDescription.Value = ProcessedDescription.Value;
            item.TemplateCode.Value = TemplateCode.Value;
            item.EvidencePIMId.Value = EvidencePIMId.Value;
            item.EvidenceLotCode.Value = EvidenceLotCode.Value;
            item.PeriodicityYear.Value = PeriodicityYear.Value;
            item.IsQuestionnaire.Value = IsQuestionnaire.Value;
            item.IsQuestionnairePDF.Value = IsQuestionnairePDF.Value;
            item.QuestionnaireDivisionIdentifier.Value = QuestionnaireDivisionIdentifier.Value;
            item.IsOriginatorPartyIdentification.Value = IsOriginatorPartyIdentification.Value;
            item.IsAdHocDocument.Value = IsAdHocDocument.Value;
            item.IsConfidential.Value = IsConfidential.Value;
            item.IsConfidentialityAccepted.Value = IsConfidentialityAccepted.Value;
            item.OriginalDocumentId.Value = OriginalDocumentId.Value;
            // If the node has no value, the copy gets null. Otherwise Value is cast to
            // DocumentModelGenerated and cloned with the same markAsNew flag, so the nested
            // document also gets new identity when requested. A Value of any other type makes the
            // cast throw InvalidCastException.
            item.OriginalDocumentAux.Value = OriginalDocumentAux.HasValue ? ((Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated.DocumentModelGenerated)OriginalDocumentAux.Value).Clone(markAsNew) : null;
            item.PlaceReferenceId.Value = PlaceReferenceId.Value;
            item.Observations.Value = Observations.Value;
            item.IsEncrypted.Value = IsEncrypted.Value;
            item.CipheredFileId.Value = CipheredFileId.Value;
            item.ValidationText.Value = ValidationText.Value;
            item.HasValidationErrors.Value = HasValidationErrors.Value;
            item.HideOnScreen.Value = HideOnScreen.Value;
            item.OrderNumber.Value = OrderNumber.Value;
            item.SubmissionAlsoInPaper.Value = SubmissionAlsoInPaper.Value;
            item.AdditionalInformation.Value = AdditionalInformation.Value;
            item.RelatedDocuments.Value = RelatedDocuments.Value;
            item.AssessmentIdentifier.Value = AssessmentIdentifier.Value;
            item.ItemDocMarketplaceId.Value = ItemDocMarketplaceId.Value;
            // Copies the value alone; the copy's ConfidentialityStatus node remains the one its
            // constructor created.
            item.ConfidentialityStatus.Value = ConfidentialityStatus.Value;
            // The Id is copied before the markAsNew check, so Clone(false) yields a copy with the
            // same identity and Clone(true) overwrites it just below.
            item.Id.Value = this.Id.Value;
            item.ReplyEnvelopeItemDocumentsId.Value = ReplyEnvelopeItemDocumentsId.Value;
            // With markAsNew true, the copy is flagged new and then given a fresh random Id, so it
            // is no longer tied to this model's identity.
            if (markAsNew)
            {
                item.MarkNew();
                // Replaces the Id member itself rather than its Value, so the copy holds the
                // object GenerateRandomId returns instead of the node that received the copied
                // value.
                item.Id = MVCEntityModelBase.GenerateRandomId();
            }
            // The returned model has the same field values as this one apart from the nested
            // document, which is cloned, and the Id and new flag when markAsNew is true.
            return item;
        }
        #endregion
	}
}
