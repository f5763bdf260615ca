/*
 * Holds the state of a model as a tree of value nodes, with one child node for each identifier,
 * flag, number, date, text and collection it tracks. The constructor stores the starting init
 * action and perspective, names the node, creates each of its 39 child nodes, registers each one
 * with AddChildNode in declaration order, and installs a validator last. Each node is reached
 * through a virtual property with a protected setter, so derived classes can read, override or
 * replace nodes but outside code cannot swap them. The two enum settings fall back to defaults
 * when left null: InitAction stores its default on first read, while CurrentPerspective does not.
 * IsDirty combines the base flag with each child node's own IsDirty and counts a missing node as
 * clean.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    /// <summary>
    /// The class is abstract, so only a derived class can be built, and it must call the
    /// two-argument constructor below because that is the only one declared. [Serializable] lets
    /// serializers that honour the attribute write every instance field of this class, including
    /// the private node references and the two nullable enum fields.
    /// </summary>
    [System.Serializable]
    public abstract class WidgetRepliesForSupplierModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase
    {
          /// <summary>
          /// Nullable so that the InitAction getter can tell "never chosen" apart from a chosen
          /// value. It takes the constructor argument as given and may stay null until the first
          /// read.
          /// </summary>
          private WidgetRepliesForSupplierInitActionEnum? _initAction = null;
          /// <summary>
          /// Each node field below starts as null, and the constructor gives it a fresh node
          /// through its property setter. Nothing else in this class assigns these fields, so after
          /// construction each one holds a node unless a derived class replaces it or overrides its
          /// setter.
          /// </summary>
          private AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModelValueNode _currentStep = null;
          /// <summary>
          /// The identifier fields (this one, _contractNoticeUniqueIdentifier and
          /// _selectedAmendmentUniqueIdentifier) are plain string nodes kept apart from the richer
          /// nodes such as _currentDossier and _currentContractNotice. No code in this class keeps
          /// an identifier and its matching node in step.
          /// </summary>
          private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _opportunityDossierUniqueIdentifier = null;
          private AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierModelValueNode _currentDossier = null;
          private AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierStateValueNode _opportunityDossierBaseState = null;
          /// <summary>
          /// Flags like this are held in boolean nodes rather than bool fields, so each flag
          /// carries its own IsDirty state and counts toward the model's IsDirty.
          /// </summary>
          private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _shouldShowReplies = null;
          private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _timeZoneCode = null;
          private AlneDex.Mvc.Marketplace.Tendering.Models.NegotiationReplySearchQueryResultSetModelValueNodeCollectionValueNode _negotiationReplyList = null;
          private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _contractNoticeUniqueIdentifier = null;
          private AlneDex.Mvc.Marketplace.References.Models.ContractNoticeRefModelValueNode _currentContractNotice = null;
          /// <summary>
          /// _replies and _procedureRepliesForReplyModalDialogAction share one node type, and the
          /// next two fields share another. The constructor creates a separate instance for each
          /// field, so filling one leaves its twin untouched.
          /// </summary>
          private AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyModelValueNodeCollectionValueNode _replies = null;
          private AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyForReplyWidgetModelValueNodeCollectionValueNode _procedureRepliesForReplyWidget = null;
          private AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyForReplyWidgetModelValueNodeCollectionValueNode _procedureRepliesForReplyWidgetGrid = null;
          private AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyModelValueNodeCollectionValueNode _procedureRepliesForReplyModalDialogAction = null;
          private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _isCreateReplyActionAvailable = null;
          /// <summary>
          /// This is the only 16-bit numeric child; _selectedContractNoticeCurrentVersion,
          /// _availablePoints and _pointPerUse use Int32 nodes.
          /// </summary>
          private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int16ValueNode _totalDecimalPlaces = null;
          /// <summary>
          /// _pPI holds a string, while _currentPPI below holds a full node. They are separate
          /// children, and nothing here derives one from the other.
          /// </summary>
          private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _pPI = null;
          private AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileInstanceModelValueNode _currentPPI = null;
          private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _selectedContractNoticeCurrentVersion = null;
          /// <summary>
          /// Dates are kept in DateTimeValueNode children. _timeZoneCode is a separate string node,
          /// and nothing in this class applies it to these dates.
          /// </summary>
          private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _selectedContractNoticeOpeningRepliesDate = null;
          private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _availablePoints = null;
          private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _pointPerUse = null;
          private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _isDeliveryPanelAvailable = null;
          private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _selectedAmendmentUniqueIdentifier = null;
          private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _selectedAmendmentDate = null;
          private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _hasTotalFeedback = null;
          private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _isCopyActionToolbarAvailable = null;
          private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _isDeleteActionToolbarAvailable = null;
          private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _isOnPrintMode = null;
          /// <summary>
          /// This is the only field of type StringValueNodeCollection; the other list fields use
          /// model-specific collection node types.
          /// </summary>
          private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection _selectedIds = null;
          private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _catalogUniqueName = null;
          private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _isExternalProposal = null;
          private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _prevCtxUrl = null;
          private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _currentProcedureProfileName = null;
          private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _limitRepliesToSmallCompanies = null;
          private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _allowCreateReply = null;
          private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _isSmallCompany = null;
          private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _deliveryPanelModalTitle = null;
          private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _currentCurrencyCode = null;
          private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _isCompanyOrCompanyGroupApproved = null;
          
        /// <summary>
        /// Reading this property can write state. The first read with no stored value writes
        /// ResumeView into the field, so that default becomes permanent and later reads no longer
        /// see the field as unset.
        /// </summary>
        public WidgetRepliesForSupplierInitActionEnum InitAction
        {
            get
            {
                // Example: built with initAction null, the first read stores ResumeView and
                // returns it, and a second read skips this branch and returns the stored value.
                // Built with a value, this branch never runs.
                if (this._initAction == null)
                    this._initAction = WidgetRepliesForSupplierInitActionEnum.ResumeView;
                // The explicit cast unwraps the nullable value. It would throw
                // InvalidOperationException on null, but the assignment just above rules that out.
                return (WidgetRepliesForSupplierInitActionEnum)_initAction;
            }
            set
            {
                // The setter takes a non-nullable value, so once set through this property the
                // field can no longer be null.
                this._initAction = value;
            }
        }

        /// <summary>
        /// Unlike InitAction, this property does not store its fallback. While the backing field is
        /// null, every read returns Default again and the field stays null.
        /// </summary>
        public WidgetRepliesForSupplierPerspectiveEnum CurrentPerspective
        {
            get
            {
                // Example: built with initPerspective null, reads return Default; after the setter
                // stores a perspective, reads return that value instead.
                if (this._enumCurrentPerspective == null)
                    return WidgetRepliesForSupplierPerspectiveEnum.Default;
                return (WidgetRepliesForSupplierPerspectiveEnum)_enumCurrentPerspective;
            }
            set{
                // The setter takes a non-nullable value, so it can move the perspective between
                // values but never back to unset. Only the constructor can leave the field null.
                this._enumCurrentPerspective = value;
            }
        }
        /// <summary>
        /// Each node property from here on follows the same pattern: a virtual getter returns the
        /// backing field and a protected setter stores it. The setter only stores the value and
        /// does not call AddChildNode, so this class does not register a node assigned after
        /// construction as a child. IsDirty reads the fields directly, so it still checks that
        /// node.
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModelValueNode CurrentStep
        {
            get
            {
                return _currentStep;
            }
            protected set
            {
                _currentStep = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode OpportunityDossierUniqueIdentifier
        {
            get
            {
                return _opportunityDossierUniqueIdentifier;
            }
            protected set
            {
                _opportunityDossierUniqueIdentifier = value;
            }
        }

        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierModelValueNode CurrentDossier
        {
            get
            {
                return _currentDossier;
            }
            protected set
            {
                _currentDossier = value;
            }
        }

        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierStateValueNode OpportunityDossierBaseState
        {
            get
            {
                return _opportunityDossierBaseState;
            }
            protected set
            {
                _opportunityDossierBaseState = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode ShouldShowReplies
        {
            get
            {
                return _shouldShowReplies;
            }
            protected set
            {
                _shouldShowReplies = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode TimeZoneCode
        {
            get
            {
                return _timeZoneCode;
            }
            protected set
            {
                _timeZoneCode = value;
            }
        }

        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.NegotiationReplySearchQueryResultSetModelValueNodeCollectionValueNode NegotiationReplyList
        {
            get
            {
                return _negotiationReplyList;
            }
            protected set
            {
                _negotiationReplyList = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ContractNoticeUniqueIdentifier
        {
            get
            {
                return _contractNoticeUniqueIdentifier;
            }
            protected set
            {
                _contractNoticeUniqueIdentifier = value;
            }
        }

        public virtual AlneDex.Mvc.Marketplace.References.Models.ContractNoticeRefModelValueNode CurrentContractNotice
        {
            get
            {
                return _currentContractNotice;
            }
            protected set
            {
                _currentContractNotice = value;
            }
        }

        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyModelValueNodeCollectionValueNode Replies
        {
            get
            {
                return _replies;
            }
            protected set
            {
                _replies = value;
            }
        }

        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyForReplyWidgetModelValueNodeCollectionValueNode ProcedureRepliesForReplyWidget
        {
            get
            {
                return _procedureRepliesForReplyWidget;
            }
            protected set
            {
                _procedureRepliesForReplyWidget = value;
            }
        }

        /// <summary>
        /// This property shares its node type with ProcedureRepliesForReplyWidget above but holds
        /// its own instance, created separately in the constructor.
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyForReplyWidgetModelValueNodeCollectionValueNode ProcedureRepliesForReplyWidgetGrid
        {
            get
            {
                return _procedureRepliesForReplyWidgetGrid;
            }
            protected set
            {
                _procedureRepliesForReplyWidgetGrid = value;
            }
        }

        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyModelValueNodeCollectionValueNode ProcedureRepliesForReplyModalDialogAction
        {
            get
            {
                return _procedureRepliesForReplyModalDialogAction;
            }
            protected set
            {
                _procedureRepliesForReplyModalDialogAction = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsCreateReplyActionAvailable
        {
            get
            {
                return _isCreateReplyActionAvailable;
            }
            protected set
            {
                _isCreateReplyActionAvailable = value;
            }
        }

        /// <summary>
        /// This is the one numeric property held as a 16-bit node.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int16ValueNode TotalDecimalPlaces
        {
            get
            {
                return _totalDecimalPlaces;
            }
            protected set
            {
                _totalDecimalPlaces = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode PPI
        {
            get
            {
                return _pPI;
            }
            protected set
            {
                _pPI = value;
            }
        }

        public virtual AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileInstanceModelValueNode CurrentPPI
        {
            get
            {
                return _currentPPI;
            }
            protected set
            {
                _currentPPI = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode SelectedContractNoticeCurrentVersion
        {
            get
            {
                return _selectedContractNoticeCurrentVersion;
            }
            protected set
            {
                _selectedContractNoticeCurrentVersion = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode SelectedContractNoticeOpeningRepliesDate
        {
            get
            {
                return _selectedContractNoticeOpeningRepliesDate;
            }
            protected set
            {
                _selectedContractNoticeOpeningRepliesDate = value;
            }
        }

        /// <summary>
        /// AvailablePoints and PointPerUse are two independent Int32 nodes, and no code in this
        /// class compares or combines them.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode AvailablePoints
        {
            get
            {
                return _availablePoints;
            }
            protected set
            {
                _availablePoints = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode PointPerUse
        {
            get
            {
                return _pointPerUse;
            }
            protected set
            {
                _pointPerUse = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsDeliveryPanelAvailable
        {
            get
            {
                return _isDeliveryPanelAvailable;
            }
            protected set
            {
                _isDeliveryPanelAvailable = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode SelectedAmendmentUniqueIdentifier
        {
            get
            {
                return _selectedAmendmentUniqueIdentifier;
            }
            protected set
            {
                _selectedAmendmentUniqueIdentifier = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode SelectedAmendmentDate
        {
            get
            {
                return _selectedAmendmentDate;
            }
            protected set
            {
                _selectedAmendmentDate = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode HasTotalFeedback
        {
            get
            {
                return _hasTotalFeedback;
            }
            protected set
            {
                _hasTotalFeedback = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsCopyActionToolbarAvailable
        {
            get
            {
                return _isCopyActionToolbarAvailable;
            }
            protected set
            {
                _isCopyActionToolbarAvailable = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsDeleteActionToolbarAvailable
        {
            get
            {
                return _isDeleteActionToolbarAvailable;
            }
            protected set
            {
                _isDeleteActionToolbarAvailable = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsOnPrintMode
        {
            get
            {
                return _isOnPrintMode;
            }
            protected set
            {
                _isOnPrintMode = value;
            }
        }

        /// <summary>
        /// This is the only property typed as StringValueNodeCollection rather than a single-value
        /// node or a model-specific collection node.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection SelectedIds
        {
            get
            {
                return _selectedIds;
            }
            protected set
            {
                _selectedIds = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CatalogUniqueName
        {
            get
            {
                return _catalogUniqueName;
            }
            protected set
            {
                _catalogUniqueName = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsExternalProposal
        {
            get
            {
                return _isExternalProposal;
            }
            protected set
            {
                _isExternalProposal = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode PrevCtxUrl
        {
            get
            {
                return _prevCtxUrl;
            }
            protected set
            {
                _prevCtxUrl = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CurrentProcedureProfileName
        {
            get
            {
                return _currentProcedureProfileName;
            }
            protected set
            {
                _currentProcedureProfileName = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode LimitRepliesToSmallCompanies
        {
            get
            {
                return _limitRepliesToSmallCompanies;
            }
            protected set
            {
                _limitRepliesToSmallCompanies = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode AllowCreateReply
        {
            get
            {
                return _allowCreateReply;
            }
            protected set
            {
                _allowCreateReply = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsSmallCompany
        {
            get
            {
                return _isSmallCompany;
            }
            protected set
            {
                _isSmallCompany = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DeliveryPanelModalTitle
        {
            get
            {
                return _deliveryPanelModalTitle;
            }
            protected set
            {
                _deliveryPanelModalTitle = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CurrentCurrencyCode
        {
            get
            {
                return _currentCurrencyCode;
            }
            protected set
            {
                _currentCurrencyCode = value;
            }
        }

        /// <summary>
        /// This is the last node property, and its field is also the last term of IsDirty and the
        /// last child the constructor adds. A node property added without matching steps in the
        /// constructor and in IsDirty would stay null and be left out of the dirty check.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsCompanyOrCompanyGroupApproved
        {
            get
            {
                return _isCompanyOrCompanyGroupApproved;
            }
            protected set
            {
                _isCompanyOrCompanyGroupApproved = value;
            }
        }


        /// <summary>
        /// This field is declared after the properties, but as a field initializer it runs before
        /// the constructor body, which then overwrites it with initPerspective. The explicit
        /// default is null.
        /// </summary>
        private WidgetRepliesForSupplierPerspectiveEnum? _enumCurrentPerspective = default(WidgetRepliesForSupplierPerspectiveEnum?);        
        
        /// <summary>
        /// Extends the base flag so that a change in any child node held by this class also marks
        /// the model as dirty. Changes to InitAction and CurrentPerspective are not part of this
        /// check, because they are plain enum fields, not nodes.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // The || operators short-circuit from left to right: base.IsDirty first, then each
                // field in declaration order, stopping at the first true. A null field counts as
                // clean instead of throwing. Example: with the base clean, _currentStep null and
                // _opportunityDossierUniqueIdentifier dirty, the result is true and no later node
                // is read. The check reads fields, not properties, so an override of a property
                // getter does not change the result.
                return base.IsDirty || 
                    (_currentStep == null ? false : _currentStep.IsDirty) ||
                    (_opportunityDossierUniqueIdentifier == null ? false : _opportunityDossierUniqueIdentifier.IsDirty) ||
                    (_currentDossier == null ? false : _currentDossier.IsDirty) ||
                    (_opportunityDossierBaseState == null ? false : _opportunityDossierBaseState.IsDirty) ||
                    (_shouldShowReplies == null ? false : _shouldShowReplies.IsDirty) ||
                    (_timeZoneCode == null ? false : _timeZoneCode.IsDirty) ||
                    (_negotiationReplyList == null ? false : _negotiationReplyList.IsDirty) ||
                    (_contractNoticeUniqueIdentifier == null ? false : _contractNoticeUniqueIdentifier.IsDirty) ||
                    (_currentContractNotice == null ? false : _currentContractNotice.IsDirty) ||
                    (_replies == null ? false : _replies.IsDirty) ||
                    (_procedureRepliesForReplyWidget == null ? false : _procedureRepliesForReplyWidget.IsDirty) ||
                    (_procedureRepliesForReplyWidgetGrid == null ? false : _procedureRepliesForReplyWidgetGrid.IsDirty) ||
                    (_procedureRepliesForReplyModalDialogAction == null ? false : _procedureRepliesForReplyModalDialogAction.IsDirty) ||
                    (_isCreateReplyActionAvailable == null ? false : _isCreateReplyActionAvailable.IsDirty) ||
                    (_totalDecimalPlaces == null ? false : _totalDecimalPlaces.IsDirty) ||
                    (_pPI == null ? false : _pPI.IsDirty) ||
                    (_currentPPI == null ? false : _currentPPI.IsDirty) ||
                    (_selectedContractNoticeCurrentVersion == null ? false : _selectedContractNoticeCurrentVersion.IsDirty) ||
                    (_selectedContractNoticeOpeningRepliesDate == null ? false : _selectedContractNoticeOpeningRepliesDate.IsDirty) ||
                    (_availablePoints == null ? false : _availablePoints.IsDirty) ||
                    (_pointPerUse == null ? false : _pointPerUse.IsDirty) ||
                    (_isDeliveryPanelAvailable == null ? false : _isDeliveryPanelAvailable.IsDirty) ||
                    (_selectedAmendmentUniqueIdentifier == null ? false : _selectedAmendmentUniqueIdentifier.IsDirty) ||
                    (_selectedAmendmentDate == null ? false : _selectedAmendmentDate.IsDirty) ||
                    (_hasTotalFeedback == null ? false : _hasTotalFeedback.IsDirty) ||
                    (_isCopyActionToolbarAvailable == null ? false : _isCopyActionToolbarAvailable.IsDirty) ||
                    (_isDeleteActionToolbarAvailable == null ? false : _isDeleteActionToolbarAvailable.IsDirty) ||
                    (_isOnPrintMode == null ? false : _isOnPrintMode.IsDirty) ||
                    (_selectedIds == null ? false : _selectedIds.IsDirty) ||
                    (_catalogUniqueName == null ? false : _catalogUniqueName.IsDirty) ||
                    (_isExternalProposal == null ? false : _isExternalProposal.IsDirty) ||
                    (_prevCtxUrl == null ? false : _prevCtxUrl.IsDirty) ||
                    (_currentProcedureProfileName == null ? false : _currentProcedureProfileName.IsDirty) ||
                    (_limitRepliesToSmallCompanies == null ? false : _limitRepliesToSmallCompanies.IsDirty) ||
                    (_allowCreateReply == null ? false : _allowCreateReply.IsDirty) ||
                    (_isSmallCompany == null ? false : _isSmallCompany.IsDirty) ||
                    (_deliveryPanelModalTitle == null ? false : _deliveryPanelModalTitle.IsDirty) ||
                    (_currentCurrencyCode == null ? false : _currentCurrencyCode.IsDirty) ||
                    (_isCompanyOrCompanyGroupApproved == null ? false : _isCompanyOrCompanyGroupApproved.IsDirty);
            }
        }
        
        /// <summary>
        /// This is the only constructor, so each derived class must pass both start values. Either
        /// value may be null to take the defaults described at InitAction and CurrentPerspective.
        /// </summary>
        public WidgetRepliesForSupplierModelGenerated(
              WidgetRepliesForSupplierInitActionEnum? initAction
            , WidgetRepliesForSupplierPerspectiveEnum? initPerspective
        )
        {
            // Stored as given, including null; the InitAction getter fills in ResumeView on first
            // read.
            this._initAction = initAction;
            // Stored as given; null leaves CurrentPerspective reporting Default on every read
            // until the setter is used.
            this._enumCurrentPerspective = initPerspective;
            // Names this node and sets Owner to this instance before any child node is created or
            // added.
            this.NodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeIdentifier() { Name = "WidgetRepliesForSupplierModel", Owner = this };

            
            // Each child is created and then passed to AddChildNode straight away, in the same
            // order as the fields are declared and as IsDirty checks them. The value passed to
            // AddChildNode is read back through the virtual getter, so a derived override of that
            // getter runs here, before the derived constructor body has run.
            this.CurrentStep = new global::AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModelValueNode();
            this.AddChildNode(this.CurrentStep);

              
            this.OpportunityDossierUniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.OpportunityDossierUniqueIdentifier);

              
            this.CurrentDossier = new global::AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierModelValueNode();
            this.AddChildNode(this.CurrentDossier);

              
            this.OpportunityDossierBaseState = new global::AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierStateValueNode();
            this.AddChildNode(this.OpportunityDossierBaseState);

              
            this.ShouldShowReplies = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(this.ShouldShowReplies);

              
            this.TimeZoneCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.TimeZoneCode);

              
            // This collection node is created here like the scalar nodes, so NegotiationReplyList
            // is not null after construction.
            this.NegotiationReplyList = new global::AlneDex.Mvc.Marketplace.Tendering.Models.NegotiationReplySearchQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(this.NegotiationReplyList);

              
            this.ContractNoticeUniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.ContractNoticeUniqueIdentifier);

              
            this.CurrentContractNotice = new global::AlneDex.Mvc.Marketplace.References.Models.ContractNoticeRefModelValueNode();
            this.AddChildNode(this.CurrentContractNotice);

              
            // Replies and the three reply collection properties that follow each get their own new
            // instance, even where two of them share a type.
            this.Replies = new global::AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyModelValueNodeCollectionValueNode();
            this.AddChildNode(this.Replies);

              
            this.ProcedureRepliesForReplyWidget = new global::AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyForReplyWidgetModelValueNodeCollectionValueNode();
            this.AddChildNode(this.ProcedureRepliesForReplyWidget);

              
            this.ProcedureRepliesForReplyWidgetGrid = new global::AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyForReplyWidgetModelValueNodeCollectionValueNode();
            this.AddChildNode(this.ProcedureRepliesForReplyWidgetGrid);

              
            this.ProcedureRepliesForReplyModalDialogAction = new global::AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyModelValueNodeCollectionValueNode();
            this.AddChildNode(this.ProcedureRepliesForReplyModalDialogAction);

              
            this.IsCreateReplyActionAvailable = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(this.IsCreateReplyActionAvailable);

              
            this.TotalDecimalPlaces = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int16ValueNode();
            this.AddChildNode(this.TotalDecimalPlaces);

              
            this.PPI = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.PPI);

              
            this.CurrentPPI = new global::AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileInstanceModelValueNode();
            this.AddChildNode(this.CurrentPPI);

              
            this.SelectedContractNoticeCurrentVersion = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(this.SelectedContractNoticeCurrentVersion);

              
            this.SelectedContractNoticeOpeningRepliesDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
            this.AddChildNode(this.SelectedContractNoticeOpeningRepliesDate);

              
            this.AvailablePoints = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(this.AvailablePoints);

              
            this.PointPerUse = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(this.PointPerUse);

              
            this.IsDeliveryPanelAvailable = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(this.IsDeliveryPanelAvailable);

              
            this.SelectedAmendmentUniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.SelectedAmendmentUniqueIdentifier);

              
            this.SelectedAmendmentDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
            this.AddChildNode(this.SelectedAmendmentDate);

              
            this.HasTotalFeedback = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(this.HasTotalFeedback);

              
            this.IsCopyActionToolbarAvailable = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(this.IsCopyActionToolbarAvailable);

              
            this.IsDeleteActionToolbarAvailable = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(this.IsDeleteActionToolbarAvailable);

              
            this.IsOnPrintMode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(this.IsOnPrintMode);

              
            // SelectedIds is created and registered the same way as the single-value nodes, even
            // though it holds a collection of strings.
            this.SelectedIds = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection();
            this.AddChildNode(this.SelectedIds);

              
            this.CatalogUniqueName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.CatalogUniqueName);

              
            this.IsExternalProposal = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(this.IsExternalProposal);

              
            this.PrevCtxUrl = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.PrevCtxUrl);

              
            this.CurrentProcedureProfileName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.CurrentProcedureProfileName);

              
            this.LimitRepliesToSmallCompanies = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(this.LimitRepliesToSmallCompanies);

              
            this.AllowCreateReply = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(this.AllowCreateReply);

              
            this.IsSmallCompany = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(this.IsSmallCompany);

              
            this.DeliveryPanelModalTitle = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.DeliveryPanelModalTitle);

              
            this.CurrentCurrencyCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.CurrentCurrencyCode);

              
            // This is the last child added, matching the last term of IsDirty.
            this.IsCompanyOrCompanyGroupApproved = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(this.IsCompanyOrCompanyGroupApproved);
            
            // The validator is assigned last, after all 39 children are created and registered.
            // Moving this line earlier would attach it while the later node fields are still null.
            this.Validator = new AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetRepliesForSupplierModelValidator();
            
        }
    }
}
