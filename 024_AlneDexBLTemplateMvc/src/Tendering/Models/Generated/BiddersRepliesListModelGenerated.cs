using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    /// <summary>
    /// Base class that holds a validator for the BiddersRepliesListModel instance.
    /// </summary>
    [System.Serializable]
    public abstract class BiddersRepliesListModelValidatorGenerated : NodeValidator<BiddersRepliesListModel>
    {
        /// <summary>
        /// Accepts every BiddersRepliesListModel as shown; rules placed here are the only thing
        /// that can make validation of this model fail.
        /// </summary>
        protected override bool OnValidate(BiddersRepliesListModel node)
        {
            // Begins as success so that a validator with no rules passes; added checks should only
            // clear it.
            bool success = true;

            return success;
        }
    }

    /// <summary>
    /// Base class that holds all properties that will participate into the request dispatched from the client to the server.
    /// Also holds all response properties responsible for the client state of the current BiddersRepliesListModel instance.
    /// </summary>
    [System.Serializable]
    public abstract class BiddersRepliesListModelGenerated : MVCInstanceModelBase
    {
        /// <summary>
        /// Either argument may be null; InitAction then defaults to BiddersList and
        /// CurrentPerspective to Default.
        /// </summary>
        public BiddersRepliesListModelGenerated(
            System.Nullable<BiddersRepliesListInitActionEnum> initAction,
            System.Nullable<BiddersRepliesListPerspectiveEnum> initPerspective
            )
        {
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;

            // The fixed name identifies this node in the tree independently of the class name.
            this.NodeId = new NodeIdentifier() { Name = "BiddersRepliesListModel", Owner = this };


            // CurrentList, CurrentListDetail and AllLists keep the list being published, its
            // detail and all versions; each is registered as a child so the tree sees it.
            CurrentList = new ProcedureBiddersRepliesListToPublishModelValueNode();
            this.AddChildNode(CurrentList);

            CurrentListDetail = new ProcedureBiddersRepliesListToPublishDetailModelValueNode();
            this.AddChildNode(CurrentListDetail);

            AllLists = new ProcedureBiddersRepliesListToPublishModelValueNodeCollectionValueNode();
            this.AddChildNode(AllLists);

            // Like every child here, this node is created and added in the constructor so that
            // IsDirty can read it without a null check.
            RequestUniqueIdentifier = new StringValueNode();
            this.AddChildNode(RequestUniqueIdentifier);

            CanCreateNewVersion = new BooleanValueNode();
            this.AddChildNode(CanCreateNewVersion);

            AllMainFormsConfirmed = new BooleanValueNode();
            this.AddChildNode(AllMainFormsConfirmed);

            Disclaimer = new StringValueNode();
            this.AddChildNode(Disclaimer);

            IsPublic = new BooleanValueNode();
            this.AddChildNode(IsPublic);

            ProcessCodeBuyer = new StringValueNode();
            this.AddChildNode(ProcessCodeBuyer);

            SupplierBusinessCardName = new StringValueNode();
            this.AddChildNode(SupplierBusinessCardName);

            // CurrentStep and PhaseId record where the procedure stands; they are tracked for
            // changes like the other children.
            CurrentStep = new StepMetaDataModelValueNode();
            this.AddChildNode(CurrentStep);

            // The two availability flags are separate nodes, so the bidders list and the replies
            // list can be enabled on their own.
            IsPublishBiddersListAvailable = new BooleanValueNode();
            this.AddChildNode(IsPublishBiddersListAvailable);

            IsPublishBiddersRepliesListAvailable = new BooleanValueNode();
            this.AddChildNode(IsPublishBiddersRepliesListAvailable);

            PhaseId = new Int64ValueNode();
            this.AddChildNode(PhaseId);


            // Assigned after all children exist, so validation always sees a complete model.
            Validator = new BiddersRepliesListModelValidator();
        }

        #region Input parameters properties

        private System.Nullable<BiddersRepliesListInitActionEnum> _initAction;

        private System.Nullable<BiddersRepliesListPerspectiveEnum> _enumCurrentPerspective;

        /// <summary>
        /// Determines which logic should the server side part execute on process of the BiddersRepliesListModel instance.
        /// </summary>
        public BiddersRepliesListInitActionEnum InitAction
        {
            get
            {
                // A missing action becomes BiddersList and is kept in the field, so the default
                // persists with the model once read.
                if (!_initAction.HasValue)
                {
                    _initAction = BiddersRepliesListInitActionEnum.BiddersList;
                }
                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }

        /// <summary>
        /// Determines which perspective will be used to initialize the current BiddersRepliesListModel instance.
        /// </summary>
        public BiddersRepliesListPerspectiveEnum CurrentPerspective
        {
            get
            {
                // Default is only returned, not stored, so an unset perspective stays null in the
                // field.
                if (!_enumCurrentPerspective.HasValue)
                {
                    return BiddersRepliesListPerspectiveEnum.Default;
                }
                return _enumCurrentPerspective.Value;
            }
            set
            {
                _enumCurrentPerspective = value;
            }
        }

        #endregion

        #region Child properties

        private AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureBiddersRepliesListToPublishModelValueNode _currentList;

        /// <summary>
        /// This value is exposed in order to manipulate the static data sent to the server.
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureBiddersRepliesListToPublishModelValueNode CurrentList
        {
            get
            {
                return _currentList;
            }
            protected set
            {
                _currentList = value;
            }
        }

        private AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureBiddersRepliesListToPublishDetailModelValueNode _currentListDetail;

        /// <summary>
        /// This value is exposed in order to manipulate the static data sent to the server.
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureBiddersRepliesListToPublishDetailModelValueNode CurrentListDetail
        {
            get
            {
                return _currentListDetail;
            }
            protected set
            {
                _currentListDetail = value;
            }
        }

        private AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureBiddersRepliesListToPublishModelValueNodeCollectionValueNode _allLists;

        /// <summary>
        /// This value is exposed in order to manipulate the static data sent to the server.
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureBiddersRepliesListToPublishModelValueNodeCollectionValueNode AllLists
        {
            get
            {
                return _allLists;
            }
            protected set
            {
                _allLists = value;
            }
        }

        private StringValueNode _requestUniqueIdentifier;

        /// <summary>
        /// This value is exposed in order to manipulate the static data sent to the server.
        /// </summary>
        public virtual StringValueNode RequestUniqueIdentifier
        {
            get
            {
                return _requestUniqueIdentifier;
            }
            protected set
            {
                _requestUniqueIdentifier = value;
            }
        }

        private BooleanValueNode _canCreateNewVersion;

        /// <summary>
        /// This value is exposed in order to manipulate the static data sent to the server.
        /// </summary>
        public virtual BooleanValueNode CanCreateNewVersion
        {
            get
            {
                return _canCreateNewVersion;
            }
            protected set
            {
                _canCreateNewVersion = value;
            }
        }

        private BooleanValueNode _allMainFormsConfirmed;

        /// <summary>
        /// This value is exposed in order to manipulate the static data sent to the server.
        /// </summary>
        public virtual BooleanValueNode AllMainFormsConfirmed
        {
            get
            {
                return _allMainFormsConfirmed;
            }
            protected set
            {
                _allMainFormsConfirmed = value;
            }
        }

        private StringValueNode _disclaimer;

        /// <summary>
        /// This value is exposed in order to manipulate the static data sent to the server.
        /// </summary>
        public virtual StringValueNode Disclaimer
        {
            get
            {
                return _disclaimer;
            }
            protected set
            {
                _disclaimer = value;
            }
        }

        private BooleanValueNode _isPublic;

        /// <summary>
        /// This value is exposed in order to manipulate the static data sent to the server.
        /// </summary>
        public virtual BooleanValueNode IsPublic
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

        private StringValueNode _processCodeBuyer;

        /// <summary>
        /// This value is exposed in order to manipulate the static data sent to the server.
        /// </summary>
        public virtual StringValueNode ProcessCodeBuyer
        {
            get
            {
                return _processCodeBuyer;
            }
            protected set
            {
                _processCodeBuyer = value;
            }
        }

        private StringValueNode _supplierBusinessCardName;

        /// <summary>
        /// This value is exposed in order to manipulate the static data sent to the server.
        /// </summary>
        public virtual StringValueNode SupplierBusinessCardName
        {
            get
            {
                return _supplierBusinessCardName;
            }
            protected set
            {
                _supplierBusinessCardName = value;
            }
        }

        private AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModelValueNode _currentStep;

        /// <summary>
        /// This value is exposed in order to manipulate the static data sent to the server.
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

        private BooleanValueNode _isPublishBiddersListAvailable;

        /// <summary>
        /// This value is exposed in order to manipulate the static data sent to the server.
        /// </summary>
        public virtual BooleanValueNode IsPublishBiddersListAvailable
        {
            get
            {
                return _isPublishBiddersListAvailable;
            }
            protected set
            {
                _isPublishBiddersListAvailable = value;
            }
        }

        private BooleanValueNode _isPublishBiddersRepliesListAvailable;

        /// <summary>
        /// This value is exposed in order to manipulate the static data sent to the server.
        /// </summary>
        public virtual BooleanValueNode IsPublishBiddersRepliesListAvailable
        {
            get
            {
                return _isPublishBiddersRepliesListAvailable;
            }
            protected set
            {
                _isPublishBiddersRepliesListAvailable = value;
            }
        }

        private Int64ValueNode _phaseId;

        /// <summary>
        /// This value is exposed in order to manipulate the static data sent to the server.
        /// </summary>
        public virtual Int64ValueNode PhaseId
        {
            get
            {
                return _phaseId;
            }
            protected set
            {
                _phaseId = value;
            }
        }

        #endregion



        /// <summary>
        /// Determines whether the current instance has changes.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // True if the base or any of the fourteen children has changes; a child added to
                // the constructor must also be added here or its edits will not mark the model
                // dirty.
                return base.IsDirty
                    || _currentList.IsDirty
                    || _currentListDetail.IsDirty
                    || _allLists.IsDirty
                    || _requestUniqueIdentifier.IsDirty
                    || _canCreateNewVersion.IsDirty
                    || _allMainFormsConfirmed.IsDirty
                    || _disclaimer.IsDirty
                    || _isPublic.IsDirty
                    || _processCodeBuyer.IsDirty
                    || _supplierBusinessCardName.IsDirty
                    || _currentStep.IsDirty
                    || _isPublishBiddersListAvailable.IsDirty
                    || _isPublishBiddersRepliesListAvailable.IsDirty
                    || _phaseId.IsDirty
                    ;
            }
        }
    }

    /// <summary>
    /// Base class that holds an implementation of the BiddersRepliesListModelValueNode.
    /// </summary>
    [System.Serializable]
    public abstract class BiddersRepliesListModelValueNodeGenerated : MVCModelValueNodeBase<BiddersRepliesListModel>
    {
        public BiddersRepliesListModelValueNodeGenerated() : base()
        {
        }

        public BiddersRepliesListModelValueNodeGenerated(BiddersRepliesListModel value) : base(value)
        {
        }
    }

    /// <summary>
    /// Base class that holds an implementation of the BiddersRepliesListModelCollection.
    /// </summary>
    [System.Serializable]
    public abstract class BiddersRepliesListModelCollectionGenerated : NodeBase<BiddersRepliesListModel>
    {
    }

    /// <summary>
    /// Base class that holds an implementation of the BiddersRepliesListModelValueNodeCollectionValueNode.
    /// </summary>
    [System.Serializable]
    public abstract class BiddersRepliesListModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<BiddersRepliesListModelValueNode, BiddersRepliesListModel>
    {
    }
}
