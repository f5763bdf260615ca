/*
 * Declares part of the abstract ContractNoticeModelGenerated entity model as a long run of virtual
 * properties, each returning a typed value node (numbers, flags, strings, dates, enum and
 * child-model nodes) kept in a backing field. Anyone can read these properties, but only this
 * class or a subclass can replace a node, through the protected setters. Most setters just store
 * what they are given. The DocumentConfidentialityChanges, AdditionalContractLocations and
 * CustomSettings collections, and the single FinancialSettings child, also move event handlers
 * from the old node to the new one. The handlers write this model's Id into a child's
 * back-reference id as it joins and set that id to null as it leaves. Because Id is read when a
 * child is added, Id should hold its value before children are attached.
 */
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
   #region Using Directives


	using Fenlalio.CommonLibrary.MvcLib.Models;

	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

	using Fenlalio.CommonLibrary.MvcLib.TreeModel;

	using Fenlalio.CommonLibrary.MvcBase.Common.Models;

	using AlneDex.CommonBusiness.Mvc.Categories.Models;

	using AlneDex.Mvc.Community.Common.Models;
	#endregion
        public abstract partial class ContractNoticeModelGenerated : MVCEntityModelBase
        {
			  /// <summary>
			  /// Returns the node object itself rather than a raw value, so callers work through
			  /// the node, while swapping in a different node is limited to this class hierarchy by
			  /// the protected setter. Being virtual, either accessor can be overridden in a
			  /// subclass. The same get/protected-set shape repeats for every plain property below.
			  /// </summary>
			  public virtual Int16ValueNode SpecificLegalFrameWorkBASECode
			  {
				  get
				  {
					  return this._specificLegalFrameWorkBASECode;
				  }

				  // Stores the incoming node as is, null included; no validation, comparison or
				  // change notification happens in this setter or in the other plain setters.
				  protected set
				  {
					  this._specificLegalFrameWorkBASECode = value;
				  }
			  }

			  /// <summary>
			  /// Flag that sits with the sample-timing enum node and the notes string below; the
			  /// three are independent nodes and no setter here keeps them consistent, so clearing
			  /// this flag leaves the timing and notes untouched.
			  /// </summary>
			  public virtual BooleanValueNode RequireSubmissionOfSamples
			  {
				  get
				  {
					  return this._requireSubmissionOfSamples;
				  }

				  protected set
				  {
					  this._requireSubmissionOfSamples = value;
				  }
			  }

			  public virtual WhenWillSampleSubmissionBeRequiredEnumValueNode WhenWillSampleSubmissionBeRequired
			  {
				  get
				  {
					  return this._whenWillSampleSubmissionBeRequired;
				  }

				  protected set
				  {
					  this._whenWillSampleSubmissionBeRequired = value;
				  }
			  }

			  public virtual StringValueNode SampleSubmissionNotes
			  {
				  get
				  {
					  return this._sampleSubmissionNotes;
				  }

				  protected set
				  {
					  this._sampleSubmissionNotes = value;
				  }
			  }

			  /// <summary>
			  /// Like the sample trio above, this flag and the event-notes node after it are stored
			  /// separately, with no link between their setters.
			  /// </summary>
			  public virtual BooleanValueNode OpeningOfProposalsIsAPublicEvent
			  {
				  get
				  {
					  return this._openingOfProposalsIsAPublicEvent;
				  }

				  protected set
				  {
					  this._openingOfProposalsIsAPublicEvent = value;
				  }
			  }

			  public virtual StringValueNode OpeningProposalsEventNotes
			  {
				  get
				  {
					  return this._openingProposalsEventNotes;
				  }

				  protected set
				  {
					  this._openingProposalsEventNotes = value;
				  }
			  }

			  /// <summary>
			  /// The visits flag and the visit due date below are independent; storing false here
			  /// does not clear or check DueDateForVisits.
			  /// </summary>
			  public virtual BooleanValueNode AllowVisitsToThePlaceOfWork
			  {
				  get
				  {
					  return this._allowVisitsToThePlaceOfWork;
				  }

				  protected set
				  {
					  this._allowVisitsToThePlaceOfWork = value;
				  }
			  }

			  public virtual DateTimeValueNode DueDateForVisits
			  {
				  get
				  {
					  return this._dueDateForVisits;
				  }

				  protected set
				  {
					  this._dueDateForVisits = value;
				  }
			  }

			  public virtual StringValueNode AdditionalInformation
			  {
				  get
				  {
					  return this._additionalInformation;
				  }

				  protected set
				  {
					  this._additionalInformation = value;
				  }
			  }

			  /// <summary>
			  /// Numeric category id kept apart from the VirtualCategory node below; neither setter
			  /// derives one from the other, so assigning one leaves the other as it was.
			  /// </summary>
			  public virtual Int64ValueNode CategoryId
			  {
				  get
				  {
					  return this._categoryId;
				  }

				  protected set
				  {
					  this._categoryId = value;
				  }
			  }

			  public virtual CategorizationModelValueNode VirtualCategory
			  {
				  get
				  {
					  return this._virtualCategory;
				  }

				  protected set
				  {
					   // Assigns only when a different instance arrives; unlike the collection
					   // setters further down, no handlers are attached, so nothing is written
					   // into the category node's contents.
					   if (this._virtualCategory != value)
                       {
					       this._virtualCategory = value;
                       }
				  }
			  }

			  public virtual BooleanValueNode ShowAdditionalInformation
			  {
				  get
				  {
					  return this._showAdditionalInformation;
				  }

				  protected set
				  {
					  this._showAdditionalInformation = value;
				  }
			  }

			  public virtual BooleanValueNode ShowSubmissionAlsoInPaper
			  {
				  get
				  {
					  return this._showSubmissionAlsoInPaper;
				  }

				  protected set
				  {
					  this._showSubmissionAlsoInPaper = value;
				  }
			  }

			  /// <summary>
			  /// The type is written with its full Tendering.Models namespace, but the property
			  /// behaves like the other plain ones: the setter stores the node with no side
			  /// effects.
			  /// </summary>
			  public virtual AlneDex.Mvc.Community.Tendering.Models.ContractNoticeTypeValueNode ContractNoticeType
			  {
				  get
				  {
					  return this._contractNoticeType;
				  }

				  protected set
				  {
					  this._contractNoticeType = value;
				  }
			  }

			  public virtual BooleanValueNode IsAuctionFromRequest
			  {
				  get
				  {
					  return this._isAuctionFromRequest;
				  }

				  protected set
				  {
					  this._isAuctionFromRequest = value;
				  }
			  }

			  public virtual AcceptedBidsFormatValueNode AcceptedBidsFormat
			  {
				  get
				  {
					  return this._acceptedBidsFormat;
				  }

				  protected set
				  {
					  this._acceptedBidsFormat = value;
				  }
			  }

			  /// <summary>
			  /// Child collection whose membership drives a back-reference: through the two
			  /// handlers below, each item added gets this model's Id and each item removed has
			  /// that id cleared.
			  /// </summary>
			  public virtual AlneDex.Mvc.Community.Tendering.Models.DocumentConfidentialityStatusChangeModelValueNodeCollectionValueNode DocumentConfidentialityChanges
			  {
				  get
				  {
					  return this._documentConfidentialityChanges;
				  }

				  protected set
				  {
					  // Reassigning the same collection instance does nothing, so no handler is
					  // removed or added.
					  if (this._documentConfidentialityChanges != value)
                      {
                      	   // Detaching from the old collection first means items later added to or
                      	   // removed from a collection no longer held here stop rewriting their
                      	   // ids from this model.
                      	   if (this._documentConfidentialityChanges != null)
                           {
                                   // Both handlers are removed as a pair, matching the pair added
                                   // below, so a replaced collection keeps neither subscription.
                                   this._documentConfidentialityChanges.AddedValueItem -= this.DocumentConfidentialityChangesOnAddedValueItem;
                                   this._documentConfidentialityChanges.RemovedValueItem -= this.DocumentConfidentialityChangesOnRemovedValueItem;
                           }
                           
                           // Null is accepted: the old collection has already been detached, and
                           // the null check below then skips subscribing, leaving the property
                           // empty with no handlers.
                           this._documentConfidentialityChanges = value;
                           
                           if (this._documentConfidentialityChanges != null)
                           {
                                   // Subscribing after the field is stored means the handlers
                                   // serve exactly the collection this property now returns.
                                   this._documentConfidentialityChanges.AddedValueItem += this.DocumentConfidentialityChangesOnAddedValueItem;
                                   this._documentConfidentialityChanges.RemovedValueItem += this.DocumentConfidentialityChangesOnRemovedValueItem;
                           }
                      }
				  }
			  }
               
              /// <summary>
              /// Runs for each item reported as leaving the collection.
              /// </summary>
              private void DocumentConfidentialityChangesOnRemovedValueItem(DocumentConfidentialityStatusChangeModelValueNode childNode)
              {
                   // default(long?) is null, so the removed child no longer refers to any contract
                   // notice; for example, a child holding 42 ends up with no value.
                   childNode.Value.ContractNoticeDocumentConfidentialityChangesId.Value = default(long?);
              }
                   
              /// <summary>
              /// Runs for each item reported as joining the collection.
              /// </summary>
              private void DocumentConfidentialityChangesOnAddedValueItem(DocumentConfidentialityStatusChangeModelValueNode childNode)
              {
                   // Reads this.Id.Value at the moment of the add, so with Id at 42 the child's id
                   // becomes 42. If Id changes later, children already added keep the earlier
                   // value, because nothing here revisits them.
                   childNode.Value.ContractNoticeDocumentConfidentialityChangesId.Value = this.Id.Value;
              }
               

			  /// <summary>
			  /// Same subscription pattern as DocumentConfidentialityChanges, applied to additional
			  /// locations; the handlers below set or clear each location's
			  /// ContractNoticeAdditionalContractLocationsId.
			  /// </summary>
			  public virtual ContractNoticeAdditionalContractLocationModelValueNodeCollectionValueNode AdditionalContractLocations
			  {
				  get
				  {
					  return this._additionalContractLocations;
				  }

				  protected set
				  {
					  // Assigning the same instance again is a no-op, so its handlers are not
					  // touched.
					  if (this._additionalContractLocations != value)
                      {
                      	   // The old collection is unhooked before replacement, so it can no
                      	   // longer stamp or clear ids on behalf of this model.
                      	   if (this._additionalContractLocations != null)
                           {
                                   this._additionalContractLocations.AddedValueItem -= this.AdditionalContractLocationsOnAddedValueItem;
                                   this._additionalContractLocations.RemovedValueItem -= this.AdditionalContractLocationsOnRemovedValueItem;
                           }
                           
                           // A null value leaves the property empty; the check below then attaches
                           // nothing.
                           this._additionalContractLocations = value;
                           
                           if (this._additionalContractLocations != null)
                           {
                                   // Handlers go onto the newly stored collection only, after the
                                   // field has been updated.
                                   this._additionalContractLocations.AddedValueItem += this.AdditionalContractLocationsOnAddedValueItem;
                                   this._additionalContractLocations.RemovedValueItem += this.AdditionalContractLocationsOnRemovedValueItem;
                           }
                      }
				  }
			  }
               
              /// <summary>
              /// Clears the leaving location's back-reference to null, so a location holding 42
              /// ends with no value.
              /// </summary>
              private void AdditionalContractLocationsOnRemovedValueItem(ContractNoticeAdditionalContractLocationModelValueNode childNode)
              {
                   childNode.Value.ContractNoticeAdditionalContractLocationsId.Value = default(long?);
              }
                   
              /// <summary>
              /// Copies this model's current Id into the joining location; with Id at 7 the
              /// location's id becomes 7.
              /// </summary>
              private void AdditionalContractLocationsOnAddedValueItem(ContractNoticeAdditionalContractLocationModelValueNode childNode)
              {
                   childNode.Value.ContractNoticeAdditionalContractLocationsId.Value = this.Id.Value;
              }
               

			  /// <summary>
			  /// String node for a document's unique name, stored as given with no check on format
			  /// or uniqueness in this setter.
			  /// </summary>
			  public virtual StringValueNode ProfileDocUniqueName
			  {
				  get
				  {
					  return this._profileDocUniqueName;
				  }

				  protected set
				  {
					  this._profileDocUniqueName = value;
				  }
			  }

			  public virtual BooleanValueNode LimitRepliesToSmallCompanies
			  {
				  get
				  {
					  return this._limitRepliesToSmallCompanies;
				  }

				  protected set
				  {
					  this._limitRepliesToSmallCompanies = value;
				  }
			  }

			  /// <summary>
			  /// AllowReplies and LimitRepliesToSmallCompanies above are separate flags; setting
			  /// this to false does not change the small-company limit.
			  /// </summary>
			  public virtual BooleanValueNode AllowReplies
			  {
				  get
				  {
					  return this._allowReplies;
				  }

				  protected set
				  {
					  this._allowReplies = value;
				  }
			  }

			  /// <summary>
			  /// Code and name of the sub-procedure type are two separate string nodes; setting one
			  /// does not fill in or check the other.
			  /// </summary>
			  public virtual StringValueNode SubProcedureTypeCode
			  {
				  get
				  {
					  return this._subProcedureTypeCode;
				  }

				  protected set
				  {
					  this._subProcedureTypeCode = value;
				  }
			  }

			  public virtual StringValueNode SubProcedureTypeName
			  {
				  get
				  {
					  return this._subProcedureTypeName;
				  }

				  protected set
				  {
					  this._subProcedureTypeName = value;
				  }
			  }

			  /// <summary>
			  /// A long run of DateTimeValueNode properties starts here, each with its own backing
			  /// field. The setters impose no order between dates, so a deadline may be stored
			  /// earlier than the publishing date it follows without any check here.
			  /// </summary>
			  public virtual DateTimeValueNode ContractSignatureDate
			  {
				  get
				  {
					  return this._contractSignatureDate;
				  }

				  protected set
				  {
					  this._contractSignatureDate = value;
				  }
			  }

			  public virtual DateTimeValueNode StartDateExecutionOfContract
			  {
				  get
				  {
					  return this._startDateExecutionOfContract;
				  }

				  protected set
				  {
					  this._startDateExecutionOfContract = value;
				  }
			  }

			  public virtual DateTimeValueNode ExecutionOfContractTerm
			  {
				  get
				  {
					  return this._executionOfContractTerm;
				  }

				  protected set
				  {
					  this._executionOfContractTerm = value;
				  }
			  }

			  public virtual DateTimeValueNode TargetDateForReplyRegistration
			  {
				  get
				  {
					  return this._targetDateForReplyRegistration;
				  }

				  protected set
				  {
					  this._targetDateForReplyRegistration = value;
				  }
			  }

			  /// <summary>
			  /// Pre-qualification dates from here through ShortlistApprovalDate are kept as
			  /// independent nodes; no setter copies one into another or derives one from another.
			  /// </summary>
			  public virtual DateTimeValueNode PublicAnnouncementForPreQualificationPublishingDate
			  {
				  get
				  {
					  return this._publicAnnouncementForPreQualificationPublishingDate;
				  }

				  protected set
				  {
					  this._publicAnnouncementForPreQualificationPublishingDate = value;
				  }
			  }

			  public virtual DateTimeValueNode DeadlineToShowInterest
			  {
				  get
				  {
					  return this._deadlineToShowInterest;
				  }

				  protected set
				  {
					  this._deadlineToShowInterest = value;
				  }
			  }

			  public virtual DateTimeValueNode DeadlineToEvaluateInterestedSuppliers
			  {
				  get
				  {
					  return this._deadlineToEvaluateInterestedSuppliers;
				  }

				  protected set
				  {
					  this._deadlineToEvaluateInterestedSuppliers = value;
				  }
			  }

			  public virtual DateTimeValueNode ShortlistReportPublishingDate
			  {
				  get
				  {
					  return this._shortlistReportPublishingDate;
				  }

				  protected set
				  {
					  this._shortlistReportPublishingDate = value;
				  }
			  }

			  public virtual DateTimeValueNode DeadlineToSubmitShortlistReportObjections
			  {
				  get
				  {
					  return this._deadlineToSubmitShortlistReportObjections;
				  }

				  protected set
				  {
					  this._deadlineToSubmitShortlistReportObjections = value;
				  }
			  }

			  public virtual DateTimeValueNode ShortlistApprovalDate
			  {
				  get
				  {
					  return this._shortlistApprovalDate;
				  }

				  protected set
				  {
					  this._shortlistApprovalDate = value;
				  }
			  }

			  public virtual DateTimeValueNode PublicAnnouncementPublishingDate
			  {
				  get
				  {
					  return this._publicAnnouncementPublishingDate;
				  }

				  protected set
				  {
					  this._publicAnnouncementPublishingDate = value;
				  }
			  }

			  public virtual DateTimeValueNode LegalAnnouncementPublishingDate
			  {
				  get
				  {
					  return this._legalAnnouncementPublishingDate;
				  }

				  protected set
				  {
					  this._legalAnnouncementPublishingDate = value;
				  }
			  }

			  /// <summary>
			  /// The SME limitation deadline here and DeadlineToPublicateSMELimitationNotice
			  /// further down are different nodes with different fields.
			  /// </summary>
			  public virtual DateTimeValueNode DeadlineToRequireSMELimitation
			  {
				  get
				  {
					  return this._deadlineToRequireSMELimitation;
				  }

				  protected set
				  {
					  this._deadlineToRequireSMELimitation = value;
				  }
			  }

			  public virtual DateTimeValueNode DeadlineToMakeAmendments
			  {
				  get
				  {
					  return this._deadlineToMakeAmendments;
				  }

				  protected set
				  {
					  this._deadlineToMakeAmendments = value;
				  }
			  }

			  public virtual DateTimeValueNode DeadlineToReplyClarificationsAboutDraftSpecifications
			  {
				  get
				  {
					  return this._deadlineToReplyClarificationsAboutDraftSpecifications;
				  }

				  protected set
				  {
					  this._deadlineToReplyClarificationsAboutDraftSpecifications = value;
				  }
			  }

			  public virtual DateTimeValueNode EvaluationReportPublishingDate
			  {
				  get
				  {
					  return this._evaluationReportPublishingDate;
				  }

				  protected set
				  {
					  this._evaluationReportPublishingDate = value;
				  }
			  }

			  public virtual DateTimeValueNode DeadlineToSubmitObjectionsToEvaluationReport
			  {
				  get
				  {
					  return this._deadlineToSubmitObjectionsToEvaluationReport;
				  }

				  protected set
				  {
					  this._deadlineToSubmitObjectionsToEvaluationReport = value;
				  }
			  }

			  public virtual DateTimeValueNode EligibilityDate
			  {
				  get
				  {
					  return this._eligibilityDate;
				  }

				  protected set
				  {
					  this._eligibilityDate = value;
				  }
			  }

			  public virtual DateTimeValueNode TechnicalAndEconomicAppraisalDate
			  {
				  get
				  {
					  return this._technicalAndEconomicAppraisalDate;
				  }

				  protected set
				  {
					  this._technicalAndEconomicAppraisalDate = value;
				  }
			  }

			  public virtual DateTimeValueNode AwardExpeditionDate
			  {
				  get
				  {
					  return this._awardExpeditionDate;
				  }

				  protected set
				  {
					  this._awardExpeditionDate = value;
				  }
			  }

			  public virtual DateTimeValueNode DeadlineForContractSubscription
			  {
				  get
				  {
					  return this._deadlineForContractSubscription;
				  }

				  protected set
				  {
					  this._deadlineForContractSubscription = value;
				  }
			  }

			  public virtual DateTimeValueNode ContractWarrantyDeliveryDate
			  {
				  get
				  {
					  return this._contractWarrantyDeliveryDate;
				  }

				  protected set
				  {
					  this._contractWarrantyDeliveryDate = value;
				  }
			  }

			  public virtual DateTimeValueNode ContractWarrantyApprovalDateAndContractExecutionStartDate
			  {
				  get
				  {
					  return this._contractWarrantyApprovalDateAndContractExecutionStartDate;
				  }

				  protected set
				  {
					  this._contractWarrantyApprovalDateAndContractExecutionStartDate = value;
				  }
			  }

			  public virtual DateTimeValueNode RiskAssessmentMeetingDate
			  {
				  get
				  {
					  return this._riskAssessmentMeetingDate;
				  }

				  protected set
				  {
					  this._riskAssessmentMeetingDate = value;
				  }
			  }

			  public virtual DateTimeValueNode DeadlineToSubmitClarificationsAboutReplies
			  {
				  get
				  {
					  return this._deadlineToSubmitClarificationsAboutReplies;
				  }

				  protected set
				  {
					  this._deadlineToSubmitClarificationsAboutReplies = value;
				  }
			  }

			  public virtual DateTimeValueNode RepliesListPublishingDate
			  {
				  get
				  {
					  return this._repliesListPublishingDate;
				  }

				  protected set
				  {
					  this._repliesListPublishingDate = value;
				  }
			  }

			  public virtual DateTimeValueNode OfferAcceptancePublishingDate
			  {
				  get
				  {
					  return this._offerAcceptancePublishingDate;
				  }

				  protected set
				  {
					  this._offerAcceptancePublishingDate = value;
				  }
			  }

			  public virtual DateTimeValueNode AwardDecisionMeetingDate
			  {
				  get
				  {
					  return this._awardDecisionMeetingDate;
				  }

				  protected set
				  {
					  this._awardDecisionMeetingDate = value;
				  }
			  }

			  /// <summary>
			  /// Separate from AwardDecisionPublishingDate further down: the two names differ by
			  /// one letter and use different backing fields, so writing to this node leaves the
			  /// other unchanged and callers must pick the intended one.
			  /// </summary>
			  public virtual DateTimeValueNode AwardDecisioPublishingDate
			  {
				  get
				  {
					  return this._awardDecisioPublishingDate;
				  }

				  protected set
				  {
					  this._awardDecisioPublishingDate = value;
				  }
			  }

			  /// <summary>
			  /// LotteryDate and LotteryPublication below are two distinct date nodes, each stored
			  /// without reference to the other.
			  /// </summary>
			  public virtual DateTimeValueNode LotteryDate
			  {
				  get
				  {
					  return this._lotteryDate;
				  }

				  protected set
				  {
					  this._lotteryDate = value;
				  }
			  }

			  public virtual DateTimeValueNode LotteryPublication
			  {
				  get
				  {
					  return this._lotteryPublication;
				  }

				  protected set
				  {
					  this._lotteryPublication = value;
				  }
			  }

			  public virtual DateTimeValueNode InvitationPublishingDate
			  {
				  get
				  {
					  return this._invitationPublishingDate;
				  }

				  protected set
				  {
					  this._invitationPublishingDate = value;
				  }
			  }

			  public virtual DateTimeValueNode DeadlineToSubmitDocuments
			  {
				  get
				  {
					  return this._deadlineToSubmitDocuments;
				  }

				  protected set
				  {
					  this._deadlineToSubmitDocuments = value;
				  }
			  }

			  public virtual DateTimeValueNode QualifyingRequirmentsReportPublishingDate
			  {
				  get
				  {
					  return this._qualifyingRequirmentsReportPublishingDate;
				  }

				  protected set
				  {
					  this._qualifyingRequirmentsReportPublishingDate = value;
				  }
			  }

			  public virtual DateTimeValueNode DeadlineToSubmitObjectionsToTheAccreditationReport
			  {
				  get
				  {
					  return this._deadlineToSubmitObjectionsToTheAccreditationReport;
				  }

				  protected set
				  {
					  this._deadlineToSubmitObjectionsToTheAccreditationReport = value;
				  }
			  }

			  public virtual DateTimeValueNode DraftDocumentsPublishingDate
			  {
				  get
				  {
					  return this._draftDocumentsPublishingDate;
				  }

				  protected set
				  {
					  this._draftDocumentsPublishingDate = value;
				  }
			  }

			  public virtual DateTimeValueNode OfficialStartDateForSelectionProcess
			  {
				  get
				  {
					  return this._officialStartDateForSelectionProcess;
				  }

				  protected set
				  {
					  this._officialStartDateForSelectionProcess = value;
				  }
			  }

			  /// <summary>
			  /// The digit in the name is used as it stands; this node and the reply deadline below
			  /// sit beside the draft-specification deadlines but are stored independently.
			  /// </summary>
			  public virtual DateTimeValueNode Deadline2SubmitClarificationsAboutFinalSpecs
			  {
				  get
				  {
					  return this._deadline2SubmitClarificationsAboutFinalSpecs;
				  }

				  protected set
				  {
					  this._deadline2SubmitClarificationsAboutFinalSpecs = value;
				  }
			  }

			  public virtual DateTimeValueNode Deadline2ReplyClarificationsAboutFinalSpecs
			  {
				  get
				  {
					  return this._deadline2ReplyClarificationsAboutFinalSpecs;
				  }

				  protected set
				  {
					  this._deadline2ReplyClarificationsAboutFinalSpecs = value;
				  }
			  }

			  public virtual DateTimeValueNode FinalSpecificationsPublishingDateEstimate
			  {
				  get
				  {
					  return this._finalSpecificationsPublishingDateEstimate;
				  }

				  protected set
				  {
					  this._finalSpecificationsPublishingDateEstimate = value;
				  }
			  }

			  public virtual DateTimeValueNode DueDateForReceivingObservations
			  {
				  get
				  {
					  return this._dueDateForReceivingObservations;
				  }

				  protected set
				  {
					  this._dueDateForReceivingObservations = value;
				  }
			  }

			  public virtual DateTimeValueNode DueDateForReplyObservations
			  {
				  get
				  {
					  return this._dueDateForReplyObservations;
				  }

				  protected set
				  {
					  this._dueDateForReplyObservations = value;
				  }
			  }

			  public virtual DateTimeValueNode DeadlineToPublicateSMELimitationNotice
			  {
				  get
				  {
					  return this._deadlineToPublicateSMELimitationNotice;
				  }

				  protected set
				  {
					  this._deadlineToPublicateSMELimitationNotice = value;
				  }
			  }

			  /// <summary>
			  /// The three budget-settings string nodes (id, key location, HTML hash) are stored
			  /// side by side with no computation here; the hash is not recalculated when the other
			  /// two change.
			  /// </summary>
			  public virtual StringValueNode BudgetSettingsId
			  {
				  get
				  {
					  return this._budgetSettingsId;
				  }

				  protected set
				  {
					  this._budgetSettingsId = value;
				  }
			  }

			  public virtual StringValueNode BudgetSettingsKeyLocation
			  {
				  get
				  {
					  return this._budgetSettingsKeyLocation;
				  }

				  protected set
				  {
					  this._budgetSettingsKeyLocation = value;
				  }
			  }

			  public virtual StringValueNode BudgetSettingsHTMLHash
			  {
				  get
				  {
					  return this._budgetSettingsHTMLHash;
				  }

				  protected set
				  {
					  this._budgetSettingsHTMLHash = value;
				  }
			  }

			  public virtual BooleanValueNode ClosedForClarifications
			  {
				  get
				  {
					  return this._closedForClarifications;
				  }

				  protected set
				  {
					  this._closedForClarifications = value;
				  }
			  }

			  /// <summary>
			  /// Each of the three display flags is its own node, so turning one on has no effect
			  /// on the other two.
			  /// </summary>
			  public virtual BooleanValueNode DisplayPublicMessageinPublicSearch
			  {
				  get
				  {
					  return this._displayPublicMessageinPublicSearch;
				  }

				  protected set
				  {
					  this._displayPublicMessageinPublicSearch = value;
				  }
			  }

			  public virtual BooleanValueNode DisplayOnPrivateContractNotice
			  {
				  get
				  {
					  return this._displayOnPrivateContractNotice;
				  }

				  protected set
				  {
					  this._displayOnPrivateContractNotice = value;
				  }
			  }

			  public virtual BooleanValueNode DisplayOnPublicContractNotice
			  {
				  get
				  {
					  return this._displayOnPublicContractNotice;
				  }

				  protected set
				  {
					  this._displayOnPublicContractNotice = value;
				  }
			  }

			  /// <summary>
			  /// Enum-style node for the instrument type, stored as given; no other property reacts
			  /// to its value here.
			  /// </summary>
			  public virtual SpecialProceduralInstrumentTypeValueNode SpecialProceduralInstrumentType
			  {
				  get
				  {
					  return this._specialProceduralInstrumentType;
				  }

				  protected set
				  {
					  this._specialProceduralInstrumentType = value;
				  }
			  }

			  /// <summary>
			  /// Single child model rather than a collection; its handler watches the node's value
			  /// change from one model to another and moves the back-reference id to match.
			  /// </summary>
			  public virtual AlneDex.Mvc.Community.Tendering.Models.ContractNoticeViewFinancialSettingsModelValueNode FinancialSettings
			  {
				  get
				  {
					  return this._financialSettings;
				  }

				  protected set
				  {
                      // Assigning the same node instance does nothing.
                      if (this._financialSettings != value)
                      {

                          // The handler is detached from the outgoing node only when that node's
                          // Value is null at this moment.
                          if (null != this._financialSettings && null == this._financialSettings.Value)
                          {
                              this._financialSettings.TypedValueChanged -= this._financialSettings_TypedValueChanged;
                          }
                          // The field is replaced between the detach and attach steps, so each
                          // step acts on the intended node.
                          this._financialSettings = value;

                          // The handler is attached to the incoming node only when it holds no
                          // value yet, so a node that arrives already holding a model gets no
                          // subscription from this setter.
                          if (null != this._financialSettings && null == this._financialSettings.Value)
                          {
                              this._financialSettings.TypedValueChanged += this._financialSettings_TypedValueChanged;
                          }
                      }
				  }
			  }

              /// <summary>
              /// Receives both the previous and the new child model whenever the node's typed value
              /// changes.
              /// </summary>
              private void _financialSettings_TypedValueChanged(ValueNodeValueChangedEventArguments<ContractNoticeViewFinancialSettingsModel, INode> args)
              {
                  // The outgoing model, if any, has its id set to null so it no longer refers to
                  // this notice.
                  if (null != args.OldValue)
                  {
                      args.OldValue.ContractNoticeFinancialSettingsId.Value = default(long?);
                  }

                  // The incoming model gets this model's current Id. For example, replacing model
                  // A with model B while Id is 7 leaves A's id null and B's id 7; a change from or
                  // to null only touches the side that exists.
                  if (null != args.NewValue)
                  {
                      args.NewValue.ContractNoticeFinancialSettingsId.Value = this.Id.Value;
                  }
              }
              		  
			  /// <summary>
			  /// PublishingPlan is a date node like those above, stored without checks or links to
			  /// the publishing dates.
			  /// </summary>
			  public virtual DateTimeValueNode PublishingPlan
			  {
				  get
				  {
					  return this._publishingPlan;
				  }

				  protected set
				  {
					  this._publishingPlan = value;
				  }
			  }

			  /// <summary>
			  /// Counterpart of AwardDecisioPublishingDate above, with its own field; the two are
			  /// never synchronised here.
			  /// </summary>
			  public virtual DateTimeValueNode AwardDecisionPublishingDate
			  {
				  get
				  {
					  return this._awardDecisionPublishingDate;
				  }

				  protected set
				  {
					  this._awardDecisionPublishingDate = value;
				  }
			  }

			  public virtual BooleanValueNode DefineAdvancedSettings
			  {
				  get
				  {
					  return this._defineAdvancedSettings;
				  }

				  protected set
				  {
					  this._defineAdvancedSettings = value;
				  }
			  }

			  /// <summary>
			  /// APPIdId is stored as given, like CategoryId; no handler ties it to any other node.
			  /// </summary>
			  public virtual Int64ValueNode APPIdId
			  {
				  get
				  {
					  return this._aPPIdId;
				  }

				  protected set
				  {
					  this._aPPIdId = value;
				  }
			  }

			  public virtual BooleanValueNode UsePriceListValues
			  {
				  get
				  {
					  return this._usePriceListValues;
				  }

				  protected set
				  {
					  this._usePriceListValues = value;
				  }
			  }

			  public virtual BooleanValueNode AcquisitionFromAnnualPurchasingPlan
			  {
				  get
				  {
					  return this._acquisitionFromAnnualPurchasingPlan;
				  }

				  protected set
				  {
					  this._acquisitionFromAnnualPurchasingPlan = value;
				  }
			  }

			  /// <summary>
			  /// Third collection with the same detach-then-attach setter, wiring
			  /// CustomSettingsOnAddedValueItem and CustomSettingsOnRemovedValueItem to whichever
			  /// collection is stored.
			  /// </summary>
			  public virtual CustomSettingModelValueNodeCollectionValueNode CustomSettings
			  {
				  get
				  {
					  return this._customSettings;
				  }

				  protected set
				  {
					  // Reassigning the current instance leaves its subscriptions as they are.
					  if (this._customSettings != value)
                      {
                      	   // The old collection loses both handlers before the field changes, so
                      	   // its later membership changes do not reach this model.
                      	   if (this._customSettings != null)
                           {
                                   this._customSettings.AddedValueItem -= this.CustomSettingsOnAddedValueItem;
                                   this._customSettings.RemovedValueItem -= this.CustomSettingsOnRemovedValueItem;
                           }
                           
                           // Null is allowed here too and simply leaves no collection and no
                           // subscriptions.
                           this._customSettings = value;
                           
                           // Handlers are attached only to a non-null collection, after it is
                           // stored.
                           if (this._customSettings != null)
                           {
                                   this._customSettings.AddedValueItem += this.CustomSettingsOnAddedValueItem;
                                   this._customSettings.RemovedValueItem += this.CustomSettingsOnRemovedValueItem;
                           }
                      }
				  }
			  }
               
              /// <summary>
              /// Clears the removed custom setting's ContractNoticeCustomSettingsId to null via
              /// default(long?), the same way the removal handlers of the other two collections
              /// clear their children's ids.
              /// </summary>
              private void CustomSettingsOnRemovedValueItem(CustomSettingModelValueNode childNode)
              {
                   childNode.Value.ContractNoticeCustomSettingsId.Value = default(long?);
              }
             
		}
}
