/*
 * Keeps the child models of a contract notice pointing back at the notice through per-relationship
 * id fields. Collection-valued properties attach handlers to their collection's added and removed
 * events, and those handlers write this model's Id.Value into an added child or null into a
 * removed one. The two single-object properties do the same through TypedValueChanged, updating
 * the outgoing and incoming models when the held object is replaced. Every other property is a
 * plain protected-set field accessor, so replacing those nodes causes no id bookkeeping. Handlers
 * are attached inside the setters, so nodes must be installed through them rather than by writing
 * the backing fields.
 */
using Newtonsoft.Json;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [System.SerializableAttribute()]
    public abstract partial class ContractNoticeModelGenerated : MVCEntityModelBase
    {
        /// <summary>
        /// Handler for a lot leaving a collection: nulls the lot's ContractNoticeLotsId so the lot
        /// no longer refers to this notice. It reads childNode.Value without a null check, so a
        /// node whose Value is null throws a NullReferenceException.
        /// </summary>
        private void LotsOnRemovedValueItem(ContractNoticeLotModelValueNode childNode)
        {
            // Only the lot's id field is cleared; the lot model itself is left as it is, so it can
            // be added elsewhere and stamped again.
            childNode.Value.ContractNoticeLotsId.Value = null;
        }

        /// <summary>
        /// Counterpart of LotsOnRemovedValueItem: stamps an incoming lot with this notice's id.
        /// With Id.Value 42, the added lot ends up with ContractNoticeLotsId 42.
        /// </summary>
        private void LotsOnAddedValueItem(ContractNoticeLotModelValueNode childNode)
        {
            // The id is copied at the moment the event fires, so this notice's Id must already
            // hold its final value when lots are added for the link to be correct.
            childNode.Value.ContractNoticeLotsId.Value = this.Id.Value;
        }

        /// <summary>
        /// Holds a single document-list model rather than a collection, so the back-reference is
        /// kept through the node's TypedValueChanged event instead of added/removed item events.
        /// </summary>
        public  virtual ContractNoticeDocListModelValueNode ContractNoticeDocumentList
        {
            get
            {
                return
                    this._contractNoticeDocumentList;
            }
            // The setter is the only place the change handler is attached or detached, so
            // replacing the node by any other route would leave the id field of its model
            // unmaintained.
            protected set
            {
                // Assigning the node already held is a no-op, which keeps the handler from being
                // attached twice to the same node.
                if ((_contractNoticeDocumentList != value))
                {
                    // The handler is detached from the outgoing node only when that node currently
                    // holds no value, mirroring the condition used when attaching it below.
                    if ((_contractNoticeDocumentList != null) 
                                && (_contractNoticeDocumentList.Value == null))
                    {
                        // A new delegate built from the same target and method compares equal to
                        // the one added earlier, so this removes the earlier subscription; it also
                        // drops the outgoing node's reference to this model.
                        _contractNoticeDocumentList.TypedValueChanged -= new ValueNodeValueChangedEventHandler<ContractNoticeDocListModel, INode>(_contractNoticeDocumentList_TypedValueChanged);
                    }
                    // The field changes between the detach and attach steps, so the outgoing node
                    // is detached before the incoming one is wired.
                    this._contractNoticeDocumentList = value;
                    // A handler is attached only if the incoming node is empty at assignment time;
                    // a node that already holds a document list gets no handler, and that list's
                    // id field is not touched here.
                    if ((_contractNoticeDocumentList != null) 
                                && (_contractNoticeDocumentList.Value == null))
                    {
                        // From now on, every value swap on this node runs the handler below and
                        // updates the ids of the models involved.
                        _contractNoticeDocumentList.TypedValueChanged += new ValueNodeValueChangedEventHandler<ContractNoticeDocListModel, INode>(_contractNoticeDocumentList_TypedValueChanged);
                    }
                }
            }
        }
        /// <summary>
        /// Moves the back-reference when the held document list changes. Swapping list A for list B
        /// sets A's ContractNoticeContractNoticeDocumentListId to null and B's to this notice's id;
        /// going from empty to B only stamps B, and going from A to empty only clears A.
        /// </summary>
        private void _contractNoticeDocumentList_TypedValueChanged(ValueNodeValueChangedEventArguments<ContractNoticeDocListModel, INode> args)
        {
            // Each side is checked separately because either the old or the new value may be null
            // on a first assignment or a clear.
            if (args.OldValue != null)
            {
                args.OldValue.ContractNoticeContractNoticeDocumentListId.Value = null;
            }
            // The incoming list gets this model's current Id.Value, so an unset Id yields an unset
            // link.
            if (args.NewValue != null)
            {
                args.NewValue.ContractNoticeContractNoticeDocumentListId.Value = this.Id.Value;
            }
        }

        /// <summary>
        /// Collection of envelope models; each child carries ContractNoticeRequiredEnvelopesId,
        /// which the handlers below keep equal to this notice's id while the child is in the
        /// collection.
        /// </summary>
        public  virtual ContractEnvelopeModelValueNodeCollectionValueNode RequiredEnvelopes
        {
            get
            {
                return
                    this._requiredEnvelopes;
            }
            // Swapping in a different collection moves the add/remove handlers over; items already
            // inside either collection are not restamped or cleared by this setter.
            protected set
            {
                // Reassigning the same collection does nothing, so its handlers are never attached
                // twice and a child is not stamped twice on one add.
                if ((_requiredEnvelopes != value))
                {
                    // Detaching from the old collection stops its later adds and removes from
                    // writing into children on behalf of this model, and releases the old
                    // collection's reference to this model.
                    if ((_requiredEnvelopes != null))
                    {
                        _requiredEnvelopes.AddedValueItem -= new System.Action<ContractEnvelopeModelValueNode>(this.RequiredEnvelopesOnAddedValueItem);
                        _requiredEnvelopes.RemovedValueItem -= new System.Action<ContractEnvelopeModelValueNode>(this.RequiredEnvelopesOnRemovedValueItem);
                    }
                    // Assignment sits between the detach and attach steps so that each block
                    // operates on the right collection.
                    this._requiredEnvelopes = value;
                    // A null collection is allowed; the property then simply has no handlers until
                    // a non-null one is assigned.
                    if ((_requiredEnvelopes != null))
                    {
                        _requiredEnvelopes.AddedValueItem += new System.Action<ContractEnvelopeModelValueNode>(this.RequiredEnvelopesOnAddedValueItem);
                        _requiredEnvelopes.RemovedValueItem += new System.Action<ContractEnvelopeModelValueNode>(this.RequiredEnvelopesOnRemovedValueItem);
                    }
                }
            }
        }
        /// <summary>
        /// Clears the envelope's link when it leaves RequiredEnvelopes. A child node whose Value is
        /// null would throw here, since Value is dereferenced directly.
        /// </summary>
        private void RequiredEnvelopesOnRemovedValueItem(ContractEnvelopeModelValueNode childNode)
        {
            childNode.Value.ContractNoticeRequiredEnvelopesId.Value = null;
        }

        /// <summary>
        /// Stamps an envelope joining RequiredEnvelopes with this notice's id; with Id.Value 42,
        /// ContractNoticeRequiredEnvelopesId becomes 42.
        /// </summary>
        private void RequiredEnvelopesOnAddedValueItem(ContractEnvelopeModelValueNode childNode)
        {
            childNode.Value.ContractNoticeRequiredEnvelopesId.Value = this.Id.Value;
        }

        /// <summary>
        /// Same add/remove wiring as RequiredEnvelopes, but for envelope item documents, and the
        /// back-reference lives in ContractNoticeDocsToDeliverOnAwardId.
        /// </summary>
        public  virtual ContractEnvelopeItemDocModelValueNodeCollectionValueNode DocsToDeliverOnAward
        {
            get
            {
                return
                    this._docsToDeliverOnAward;
            }
            protected set
            {
                // Identity check prevents duplicate subscriptions when the same collection is set
                // again.
                if ((_docsToDeliverOnAward != value))
                {
                    if ((_docsToDeliverOnAward != null))
                    {
                        _docsToDeliverOnAward.AddedValueItem -= new System.Action<ContractEnvelopeItemDocModelValueNode>(this.DocsToDeliverOnAwardOnAddedValueItem);
                        _docsToDeliverOnAward.RemovedValueItem -= new System.Action<ContractEnvelopeItemDocModelValueNode>(this.DocsToDeliverOnAwardOnRemovedValueItem);
                    }
                    // Old collection is already detached at this point, so further changes to it
                    // leave the children's DocsToDeliverOnAward ids unchanged.
                    this._docsToDeliverOnAward = value;
                    if ((_docsToDeliverOnAward != null))
                    {
                        _docsToDeliverOnAward.AddedValueItem += new System.Action<ContractEnvelopeItemDocModelValueNode>(this.DocsToDeliverOnAwardOnAddedValueItem);
                        _docsToDeliverOnAward.RemovedValueItem += new System.Action<ContractEnvelopeItemDocModelValueNode>(this.DocsToDeliverOnAwardOnRemovedValueItem);
                    }
                }
            }
        }
        /// <summary>
        /// Setting the id to null unlinks the document from this notice; the document node itself
        /// is not otherwise changed here.
        /// </summary>
        private void DocsToDeliverOnAwardOnRemovedValueItem(ContractEnvelopeItemDocModelValueNode childNode)
        {
            childNode.Value.ContractNoticeDocsToDeliverOnAwardId.Value = null;
        }

        /// <summary>
        /// Each addition copies the notice's Id.Value at the time of the add into
        /// ContractNoticeDocsToDeliverOnAwardId.
        /// </summary>
        private void DocsToDeliverOnAwardOnAddedValueItem(ContractEnvelopeItemDocModelValueNode childNode)
        {
            childNode.Value.ContractNoticeDocsToDeliverOnAwardId.Value = this.Id.Value;
        }

        /// <summary>
        /// Collection of opening-phase configurations; its children are linked back through
        /// ContractNoticeOpeningPhasesConfigurationId by the two handlers below.
        /// </summary>
        public  virtual ContractNoticeOpeningPhaseConfigModelValueNodeCollectionValueNode OpeningPhasesConfiguration
        {
            get
            {
                return
                    this._openingPhasesConfiguration;
            }
            protected set
            {
                // Without this check, setting the same collection again would attach a second pair
                // of handlers, and each add would then run its handler twice.
                if ((_openingPhasesConfiguration != value))
                {
                    if ((_openingPhasesConfiguration != null))
                    {
                        _openingPhasesConfiguration.AddedValueItem -= new System.Action<ContractNoticeOpeningPhaseConfigModelValueNode>(this.OpeningPhasesConfigurationOnAddedValueItem);
                        _openingPhasesConfiguration.RemovedValueItem -= new System.Action<ContractNoticeOpeningPhaseConfigModelValueNode>(this.OpeningPhasesConfigurationOnRemovedValueItem);
                    }
                    // Handlers are moved from the old collection to the new one around this
                    // assignment; existing children of the new collection keep whatever id they
                    // already had.
                    this._openingPhasesConfiguration = value;
                    if ((_openingPhasesConfiguration != null))
                    {
                        _openingPhasesConfiguration.AddedValueItem += new System.Action<ContractNoticeOpeningPhaseConfigModelValueNode>(this.OpeningPhasesConfigurationOnAddedValueItem);
                        _openingPhasesConfiguration.RemovedValueItem += new System.Action<ContractNoticeOpeningPhaseConfigModelValueNode>(this.OpeningPhasesConfigurationOnRemovedValueItem);
                    }
                }
            }
        }
        /// <summary>
        /// Nulls the configuration's link when it is removed; a null child Value would throw a
        /// NullReferenceException.
        /// </summary>
        private void OpeningPhasesConfigurationOnRemovedValueItem(ContractNoticeOpeningPhaseConfigModelValueNode childNode)
        {
            childNode.Value.ContractNoticeOpeningPhasesConfigurationId.Value = null;
        }

        /// <summary>
        /// A configuration added with Id.Value 42 ends up with
        /// ContractNoticeOpeningPhasesConfigurationId 42.
        /// </summary>
        private void OpeningPhasesConfigurationOnAddedValueItem(ContractNoticeOpeningPhaseConfigModelValueNode childNode)
        {
            childNode.Value.ContractNoticeOpeningPhasesConfigurationId.Value = this.Id.Value;
        }

        /// <summary>
        /// From here on, scalar properties just store the node given to them: no events are wired,
        /// so swapping one of these nodes has no side effects on other models.
        /// </summary>
        public  virtual StringValueNode QuestionnaireFileId
        {
            get
            {
                return
                    this._questionnaireFileId;
            }
            protected set
            {
                this._questionnaireFileId = value;
            }
        }

        public  virtual StringValueNode QuestionnaireKeyLocation
        {
            get
            {
                return
                    this._questionnaireKeyLocation;
            }
            protected set
            {
                this._questionnaireKeyLocation = value;
            }
        }

        public  virtual StringValueNode EvaluationSystemFileId
        {
            get
            {
                return
                    this._evaluationSystemFileId;
            }
            protected set
            {
                this._evaluationSystemFileId = value;
            }
        }

        public  virtual StringValueNode EvaluationSystemKeyLocation
        {
            get
            {
                return
                    this._evaluationSystemKeyLocation;
            }
            protected set
            {
                this._evaluationSystemKeyLocation = value;
            }
        }

        /// <summary>
        /// Boolean flags share the plain-assignment pattern; the setter is protected, so outside
        /// code changes the value held by the node rather than the node itself.
        /// </summary>
        public  virtual BooleanValueNode AllowEvalSimulation
        {
            get
            {
                return
                    this._allowEvalSimulation;
            }
            protected set
            {
                this._allowEvalSimulation = value;
            }
        }

        public  virtual BooleanValueNode AcceptVariantBids
        {
            get
            {
                return
                    this._acceptVariantBids;
            }
            protected set
            {
                this._acceptVariantBids = value;
            }
        }

        public  virtual BooleanValueNode AcceptPartialBids
        {
            get
            {
                return
                    this._acceptPartialBids;
            }
            protected set
            {
                this._acceptPartialBids = value;
            }
        }

        public  virtual BooleanValueNode AcceptExtraItems
        {
            get
            {
                return
                    this._acceptExtraItems;
            }
            protected set
            {
                this._acceptExtraItems = value;
            }
        }

        public  virtual BooleanValueNode AcceptAlternativeItems
        {
            get
            {
                return
                    this._acceptAlternativeItems;
            }
            protected set
            {
                this._acceptAlternativeItems = value;
            }
        }

        public  virtual BooleanValueNode AcceptBundleItems
        {
            get
            {
                return
                    this._acceptBundleItems;
            }
            protected set
            {
                this._acceptBundleItems = value;
            }
        }

        public  virtual BooleanValueNode AcceptSplitItems
        {
            get
            {
                return
                    this._acceptSplitItems;
            }
            protected set
            {
                this._acceptSplitItems = value;
            }
        }

        public  virtual BooleanValueNode AcceptVolumeDiscount
        {
            get
            {
                return
                    this._acceptVolumeDiscount;
            }
            protected set
            {
                this._acceptVolumeDiscount = value;
            }
        }

        public  virtual BooleanValueNode AcceptPartialAwards
        {
            get
            {
                return
                    this._acceptPartialAwards;
            }
            protected set
            {
                this._acceptPartialAwards = value;
            }
        }

        public  virtual BooleanValueNode AllowNegotiation
        {
            get
            {
                return
                    this._allowNegotiation;
            }
            protected set
            {
                this._allowNegotiation = value;
            }
        }

        public  virtual BooleanValueNode OnlineNegotiation
        {
            get
            {
                return
                    this._onlineNegotiation;
            }
            protected set
            {
                this._onlineNegotiation = value;
            }
        }

        public  virtual BooleanValueNode AllowAuction
        {
            get
            {
                return
                    this._allowAuction;
            }
            protected set
            {
                this._allowAuction = value;
            }
        }

        public  virtual BooleanValueNode AllowAuctionInfo
        {
            get
            {
                return
                    this._allowAuctionInfo;
            }
            protected set
            {
                this._allowAuctionInfo = value;
            }
        }

        /// <summary>
        /// Date-time nodes are stored as given; this class relates neither the auction start and
        /// end times nor the publishing dates to one another.
        /// </summary>
        public  virtual DateTimeValueNode AuctionPublishParticipantsDateTime
        {
            get
            {
                return
                    this._auctionPublishParticipantsDateTime;
            }
            protected set
            {
                this._auctionPublishParticipantsDateTime = value;
            }
        }

        public  virtual DateTimeValueNode AuctionStartDateTime
        {
            get
            {
                return
                    this._auctionStartDateTime;
            }
            protected set
            {
                this._auctionStartDateTime = value;
            }
        }

        public  virtual DateTimeValueNode AuctionEndDateTime
        {
            get
            {
                return
                    this._auctionEndDateTime;
            }
            protected set
            {
                this._auctionEndDateTime = value;
            }
        }

        public  virtual DateTimeValueNode AuctionPublishingDate
        {
            get
            {
                return
                    this._auctionPublishingDate;
            }
            protected set
            {
                this._auctionPublishingDate = value;
            }
        }

        /// <summary>
        /// Stored without range checks; any constraint on the count would have to be enforced by
        /// the node or by callers.
        /// </summary>
        public  virtual Int32ValueNode NumberInvitedCompanies
        {
            get
            {
                return
                    this._numberInvitedCompanies;
            }
            protected set
            {
                this._numberInvitedCompanies = value;
            }
        }

        public  virtual StringValueNode AditionalInfo
        {
            get
            {
                return
                    this._aditionalInfo;
            }
            protected set
            {
                this._aditionalInfo = value;
            }
        }

        /// <summary>
        /// A plain stored node; no code here increments or compares the version.
        /// </summary>
        public  virtual Int32ValueNode CurrentVersion
        {
            get
            {
                return
                    this._currentVersion;
            }
            protected set
            {
                this._currentVersion = value;
            }
        }

        public  virtual BooleanValueNode IsPublic
        {
            get
            {
                return
                    this._isPublic;
            }
            protected set
            {
                this._isPublic = value;
            }
        }

        public  virtual BooleanValueNode ShowAwardDetailsOnPublicSearch
        {
            get
            {
                return
                    this._showAwardDetailsOnPublicSearch;
            }
            protected set
            {
                this._showAwardDetailsOnPublicSearch = value;
            }
        }

        public  virtual BooleanValueNode IsSuspended
        {
            get
            {
                return
                    this._isSuspended;
            }
            protected set
            {
                this._isSuspended = value;
            }
        }

        /// <summary>
        /// Suspension reasons collection, linked back through ContractNoticeSuspensionsId by the
        /// same add/remove handler pattern as the other collections.
        /// </summary>
        public  virtual ContractSuspensionReasonModelValueNodeCollectionValueNode Suspensions
        {
            get
            {
                return
                    this._suspensions;
            }
            protected set
            {
                // Same-instance assignments are ignored so handlers stay single.
                if ((_suspensions != value))
                {
                    if ((_suspensions != null))
                    {
                        _suspensions.AddedValueItem -= new System.Action<ContractSuspensionReasonModelValueNode>(this.SuspensionsOnAddedValueItem);
                        _suspensions.RemovedValueItem -= new System.Action<ContractSuspensionReasonModelValueNode>(this.SuspensionsOnRemovedValueItem);
                    }
                    this._suspensions = value;
                    if ((_suspensions != null))
                    {
                        _suspensions.AddedValueItem += new System.Action<ContractSuspensionReasonModelValueNode>(this.SuspensionsOnAddedValueItem);
                        _suspensions.RemovedValueItem += new System.Action<ContractSuspensionReasonModelValueNode>(this.SuspensionsOnRemovedValueItem);
                    }
                }
            }
        }
        /// <summary>
        /// Clears ContractNoticeSuspensionsId on a suspension leaving the collection; expects the
        /// child node to carry a non-null Value.
        /// </summary>
        private void SuspensionsOnRemovedValueItem(ContractSuspensionReasonModelValueNode childNode)
        {
            childNode.Value.ContractNoticeSuspensionsId.Value = null;
        }

        /// <summary>
        /// Stamps the incoming suspension with this notice's Id.Value; with Id.Value 42,
        /// ContractNoticeSuspensionsId becomes 42.
        /// </summary>
        private void SuspensionsOnAddedValueItem(ContractSuspensionReasonModelValueNode childNode)
        {
            childNode.Value.ContractNoticeSuspensionsId.Value = this.Id.Value;
        }

        /// <summary>
        /// Price-related flags are independent stored nodes; nothing in this class makes
        /// DefineBasePrice or DefineMinimumPrice depend on PriceBoundariesPerLot.
        /// </summary>
        public  virtual BooleanValueNode PriceBoundariesPerLot
        {
            get
            {
                return
                    this._priceBoundariesPerLot;
            }
            protected set
            {
                this._priceBoundariesPerLot = value;
            }
        }

        public  virtual BooleanValueNode DefineBasePrice
        {
            get
            {
                return
                    this._defineBasePrice;
            }
            protected set
            {
                this._defineBasePrice = value;
            }
        }

        public  virtual BooleanValueNode DefineMinimumPrice
        {
            get
            {
                return
                    this._defineMinimumPrice;
            }
            protected set
            {
                this._defineMinimumPrice = value;
            }
        }

        public  virtual StringValueNode SupplierBusinessCardName
        {
            get
            {
                return
                    this._supplierBusinessCardName;
            }
            protected set
            {
                this._supplierBusinessCardName = value;
            }
        }

        public  virtual StringValueNode CancelReason
        {
            get
            {
                return
                    this._cancelReason;
            }
            protected set
            {
                this._cancelReason = value;
            }
        }

        public  virtual StringValueNode PaymentMethod
        {
            get
            {
                return
                    this._paymentMethod;
            }
            protected set
            {
                this._paymentMethod = value;
            }
        }

        public  virtual StringValueNode PaymentTerm
        {
            get
            {
                return
                    this._paymentTerm;
            }
            protected set
            {
                this._paymentTerm = value;
            }
        }

        public  virtual BooleanValueNode AllowNewInteresteds
        {
            get
            {
                return
                    this._allowNewInteresteds;
            }
            protected set
            {
                this._allowNewInteresteds = value;
            }
        }

        public  virtual StringValueNode RequestType
        {
            get
            {
                return
                    this._requestType;
            }
            protected set
            {
                this._requestType = value;
            }
        }

        /// <summary>
        /// Typed node stored as given; no handler reacts to changes of the scope.
        /// </summary>
        public  virtual InvitationScopeTypeValueNode InvitationScope
        {
            get
            {
                return
                    this._invitationScope;
            }
            protected set
            {
                this._invitationScope = value;
            }
        }

        /// <summary>
        /// Category selection collection; each selected object's
        /// ContractNoticeCategoriesSelectionId tracks membership through the handlers below.
        /// </summary>
        public  virtual CalvalioObjectModelValueNodeCollectionValueNode CategoriesSelection
        {
            get
            {
                return
                    this._categoriesSelection;
            }
            protected set
            {
                if ((_categoriesSelection != value))
                {
                    if ((_categoriesSelection != null))
                    {
                        _categoriesSelection.AddedValueItem -= new System.Action<CalvalioObjectModelValueNode>(this.CategoriesSelectionOnAddedValueItem);
                        _categoriesSelection.RemovedValueItem -= new System.Action<CalvalioObjectModelValueNode>(this.CategoriesSelectionOnRemovedValueItem);
                    }
                    // Handlers were removed from the previous collection above and are added to
                    // this one next, so only the current collection stamps children.
                    this._categoriesSelection = value;
                    if ((_categoriesSelection != null))
                    {
                        _categoriesSelection.AddedValueItem += new System.Action<CalvalioObjectModelValueNode>(this.CategoriesSelectionOnAddedValueItem);
                        _categoriesSelection.RemovedValueItem += new System.Action<CalvalioObjectModelValueNode>(this.CategoriesSelectionOnRemovedValueItem);
                    }
                }
            }
        }
        /// <summary>
        /// Unlinks a category object when it leaves the selection; it is the child's Value whose id
        /// field is cleared.
        /// </summary>
        private void CategoriesSelectionOnRemovedValueItem(CalvalioObjectModelValueNode childNode)
        {
            childNode.Value.ContractNoticeCategoriesSelectionId.Value = null;
        }

        /// <summary>
        /// A category added with Id.Value 42 gets ContractNoticeCategoriesSelectionId 42.
        /// </summary>
        private void CategoriesSelectionOnAddedValueItem(CalvalioObjectModelValueNode childNode)
        {
            childNode.Value.ContractNoticeCategoriesSelectionId.Value = this.Id.Value;
        }

        /// <summary>
        /// Hash strings are only stored; this class neither computes nor verifies them.
        /// </summary>
        public  virtual StringValueNode QuestionnaireHTMLHash
        {
            get
            {
                return
                    this._questionnaireHTMLHash;
            }
            protected set
            {
                this._questionnaireHTMLHash = value;
            }
        }

        public  virtual StringValueNode EvaluationHTMLHash
        {
            get
            {
                return
                    this._evaluationHTMLHash;
            }
            protected set
            {
                this._evaluationHTMLHash = value;
            }
        }

        public  virtual StringValueNode QuestionnairePdfFileName
        {
            get
            {
                return
                    this._questionnairePdfFileName;
            }
            protected set
            {
                this._questionnairePdfFileName = value;
            }
        }

        public  virtual BooleanValueNode AutomaticallyOpened
        {
            get
            {
                return
                    this._automaticallyOpened;
            }
            protected set
            {
                this._automaticallyOpened = value;
            }
        }

        public  virtual BooleanValueNode ShowPublishUser
        {
            get
            {
                return
                    this._showPublishUser;
            }
            protected set
            {
                this._showPublishUser = value;
            }
        }

        public  virtual StringValueNode PublishUserCode
        {
            get
            {
                return
                    this._publishUserCode;
            }
            protected set
            {
                this._publishUserCode = value;
            }
        }

        public  virtual BooleanValueNode ShowResponsibleUser
        {
            get
            {
                return
                    this._showResponsibleUser;
            }
            protected set
            {
                this._showResponsibleUser = value;
            }
        }

        public  virtual StringValueNode ResponsibleUserCode
        {
            get
            {
                return
                    this._responsibleUserCode;
            }
            protected set
            {
                this._responsibleUserCode = value;
            }
        }

        /// <summary>
        /// Aggregation list of ids stored by plain assignment; unlike the model collections above,
        /// its entries get no back-reference written.
        /// </summary>
        public  virtual AggregationListValueNode ReceiptsIds
        {
            get
            {
                return
                    this._receiptsIds;
            }
            protected set
            {
                this._receiptsIds = value;
            }
        }

        /// <summary>
        /// Single cancel-data model, kept linked through TypedValueChanged in the same way as
        /// ContractNoticeDocumentList, using the model's ContractNoticeId field.
        /// </summary>
        public  virtual ContractNoticeCancelDataModelValueNode ContractNoticeCancelData
        {
            get
            {
                return
                    this._contractNoticeCancelData;
            }
            protected set
            {
                if ((_contractNoticeCancelData != value))
                {
                    // Detach happens only when the outgoing node is empty, matching the attach
                    // condition below.
                    if ((_contractNoticeCancelData != null) 
                                && (_contractNoticeCancelData.Value == null))
                    {
                        _contractNoticeCancelData.TypedValueChanged -= new ValueNodeValueChangedEventHandler<ContractNoticeCancelDataModel, INode>(_contractNoticeCancelData_TypedValueChanged);
                    }
                    this._contractNoticeCancelData = value;
                    // The change handler is attached only when the incoming node holds no cancel
                    // data yet; a node that already has data is stored without a handler and its
                    // ContractNoticeId is left as it is.
                    if ((_contractNoticeCancelData != null) 
                                && (_contractNoticeCancelData.Value == null))
                    {
                        _contractNoticeCancelData.TypedValueChanged += new ValueNodeValueChangedEventHandler<ContractNoticeCancelDataModel, INode>(_contractNoticeCancelData_TypedValueChanged);
                    }
                }
            }
        }
        /// <summary>
        /// On a swap from cancel data A to B, A's ContractNoticeId becomes null and B's becomes
        /// this notice's id; a first assignment only stamps B.
        /// </summary>
        private void _contractNoticeCancelData_TypedValueChanged(ValueNodeValueChangedEventArguments<ContractNoticeCancelDataModel, INode> args)
        {
            if (args.OldValue != null)
            {
                // Clearing the outgoing model's ContractNoticeId keeps it from still pointing at
                // this notice after it has been replaced.
                args.OldValue.ContractNoticeId.Value = null;
            }
            if (args.NewValue != null)
            {
                // Uses this model's Id.Value at the time of the change, so the Id must be set
                // before cancel data is assigned for the link to be meaningful.
                args.NewValue.ContractNoticeId.Value = this.Id.Value;
            }
        }

        /// <summary>
        /// Like ReceiptsIds, a stored id list with no add/remove hooks, so its entries are not
        /// stamped with this notice's id.
        /// </summary>
        public  virtual AggregationListValueNode PublicMessagesIds
        {
            get
            {
                return
                    this._publicMessagesIds;
            }
            protected set
            {
                this._publicMessagesIds = value;
            }
        }

        /// <summary>
        /// Stored independently of SpecificLegalFrameWorkCode; nothing here keeps the name and code
        /// in agreement.
        /// </summary>
        public  virtual StringValueNode SpecificLegalFrameWorkName
        {
            get
            {
                return
                    this._specificLegalFrameWorkName;
            }
            protected set
            {
                this._specificLegalFrameWorkName = value;
            }
        }

        /// <summary>
        /// Plain stored node; as with the other scalar properties, replacing it triggers no
        /// handler.
        /// </summary>
        public  virtual StringValueNode SpecificLegalFrameWorkCode
        {
            get
            {
                return
                    this._specificLegalFrameWorkCode;
            }
            protected set
            {
                this._specificLegalFrameWorkCode = value;
            }
        }
    }
}
