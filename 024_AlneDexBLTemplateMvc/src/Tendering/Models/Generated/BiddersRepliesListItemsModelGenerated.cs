using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    /// <summary>
    /// Base class that holds a validator for the BiddersRepliesListItemsModel instance.
    /// </summary>
    [System.Serializable]
    public abstract class BiddersRepliesListItemsModelValidatorGenerated : NodeValidator<BiddersRepliesListItemsModel>
    {
        /// <summary>
        /// Every BiddersRepliesListItemsModel passes this validator as shown, so any rule added
        /// here decides on its own whether a node is rejected.
        /// </summary>
        protected override bool OnValidate(BiddersRepliesListItemsModel node)
        {
            // Starts true so that a validator with no checks accepts the node; each added check
            // should only ever clear it.
            bool success = true;

            return success;
        }
    }

    /// <summary>
    /// Base class that holds all properties that will participate into the request dispatched from the client to the server.
    /// Also holds all response properties responsible for the client state of the current BiddersRepliesListItemsModel instance.
    /// </summary>
    [System.Serializable]
    public abstract class BiddersRepliesListItemsModelGenerated : MVCInstanceModelBase
    {
        /// <summary>
        /// Both arguments may be null; the property getters below then supply the defaults, so
        /// callers need not know them.
        /// </summary>
        public BiddersRepliesListItemsModelGenerated(
            System.Nullable<BiddersRepliesListItemsInitActionEnum> initAction,
            System.Nullable<BiddersRepliesListItemsPerspectiveEnum> initPerspective
            )
        {
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;

            // The node name is a fixed string, so renaming the class does not change how this node
            // is identified in the tree.
            this.NodeId = new NodeIdentifier() { Name = "BiddersRepliesListItemsModel", Owner = this };


            // Each child is created and then registered with AddChildNode, so the tree sees it; a
            // child created without that call would be left out of whatever the tree does with its
            // registered children.
            BiddersRepliesList = new GetProcedureBiddersRepliesListItemByListIdQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(BiddersRepliesList);

            IsInBiddersRepliesList = new BooleanValueNode();
            this.AddChildNode(IsInBiddersRepliesList);

            HasLots = new BooleanValueNode();
            this.AddChildNode(HasLots);

            ProcessCodeBuyer = new StringValueNode();
            this.AddChildNode(ProcessCodeBuyer);


            // The validator is set last, after every child node exists, so validation never meets
            // a half-built model.
            Validator = new BiddersRepliesListItemsModelValidator();
        }

        #region Input parameters properties

        private System.Nullable<BiddersRepliesListItemsInitActionEnum> _initAction;

        private System.Nullable<BiddersRepliesListItemsPerspectiveEnum> _enumCurrentPerspective;

        /// <summary>
        /// Determines which logic should the server side part execute on process of the BiddersRepliesListItemsModel instance.
        /// </summary>
        public BiddersRepliesListItemsInitActionEnum InitAction
        {
            get
            {
                // A missing action is replaced by Index and stored, so later reads and the
                // serialized state carry Index rather than null.
                if (!_initAction.HasValue)
                {
                    _initAction = BiddersRepliesListItemsInitActionEnum.Index;
                }
                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }

        /// <summary>
        /// Determines which perspective will be used to initialize the current BiddersRepliesListItemsModel instance.
        /// </summary>
        public BiddersRepliesListItemsPerspectiveEnum CurrentPerspective
        {
            get
            {
                // Unlike InitAction, the Default perspective is returned but never stored, so the
                // field stays null until a value is set explicitly.
                if (!_enumCurrentPerspective.HasValue)
                {
                    return BiddersRepliesListItemsPerspectiveEnum.Default;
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

        private AlneDex.Mvc.Community.Tendering.Models.GetProcedureBiddersRepliesListItemByListIdQueryResultSetModelValueNodeCollectionValueNode _biddersRepliesList;

        /// <summary>
        /// This value is exposed in order to manipulate the static data sent to the server.
        /// </summary>
        public virtual AlneDex.Mvc.Community.Tendering.Models.GetProcedureBiddersRepliesListItemByListIdQueryResultSetModelValueNodeCollectionValueNode BiddersRepliesList
        {
            get
            {
                return _biddersRepliesList;
            }
            protected set
            {
                _biddersRepliesList = value;
            }
        }

        private BooleanValueNode _isInBiddersRepliesList;

        /// <summary>
        /// This value is exposed in order to manipulate the static data sent to the server.
        /// </summary>
        public virtual BooleanValueNode IsInBiddersRepliesList
        {
            get
            {
                return _isInBiddersRepliesList;
            }
            protected set
            {
                _isInBiddersRepliesList = value;
            }
        }

        private BooleanValueNode _hasLots;

        /// <summary>
        /// This value is exposed in order to manipulate the static data sent to the server.
        /// </summary>
        public virtual BooleanValueNode HasLots
        {
            get
            {
                return _hasLots;
            }
            protected set
            {
                _hasLots = value;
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

        #endregion



        /// <summary>
        /// Determines whether the current instance has changes.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Short-circuits on the first dirty part; every child field must be non-null here,
                // which holds because the constructor creates each one and the setters are
                // protected.
                return base.IsDirty
                    || _biddersRepliesList.IsDirty
                    || _isInBiddersRepliesList.IsDirty
                    || _hasLots.IsDirty
                    || _processCodeBuyer.IsDirty
                    ;
            }
        }
    }

    /// <summary>
    /// Base class that holds an implementation of the BiddersRepliesListItemsModelValueNode.
    /// </summary>
    [System.Serializable]
    public abstract class BiddersRepliesListItemsModelValueNodeGenerated : MVCModelValueNodeBase<BiddersRepliesListItemsModel>
    {
        public BiddersRepliesListItemsModelValueNodeGenerated() : base()
        {
        }

        public BiddersRepliesListItemsModelValueNodeGenerated(BiddersRepliesListItemsModel value) : base(value)
        {
        }
    }

    /// <summary>
    /// Base class that holds an implementation of the BiddersRepliesListItemsModelCollection.
    /// </summary>
    [System.Serializable]
    public abstract class BiddersRepliesListItemsModelCollectionGenerated : NodeBase<BiddersRepliesListItemsModel>
    {
    }

    /// <summary>
    /// Base class that holds an implementation of the BiddersRepliesListItemsModelValueNodeCollectionValueNode.
    /// </summary>
    [System.Serializable]
    public abstract class BiddersRepliesListItemsModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<BiddersRepliesListItemsModelValueNode, BiddersRepliesListItemsModel>
    {
    }
}
