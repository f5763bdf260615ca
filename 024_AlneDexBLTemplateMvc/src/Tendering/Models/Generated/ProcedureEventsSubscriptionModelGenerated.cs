/*
 * Builds a tree-structured model for subscribing to procedure events. The constructor names the
 * node, creates five child value nodes, attaches each to the tree and then installs a validator.
 * The two enum settings come from nullable constructor arguments, and each falls back to a default
 * when null. IsDirty combines the base flag with the flags of all five children, so a change in
 * any child marks the whole model dirty. The child properties have protected setters, so only
 * derived classes can replace them.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.CommonBusiness.Mvc.Events.Models;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using System;
    using Fenlalio.CommonLibrary.MvcBase.Alerts.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract partial class ProcedureEventsSubscriptionModelGenerated : MVCInstanceModelBase
    {
        private ProcedureEventsSubscriptionInitActionEnum? _initAction;
        private ProcedureProfileInstanceModelValueNode _currentPPI;
        private EventForSubscriptionModelValueNodeCollectionValueNode _availableEvents;
        private StringValueNode _currentProfileLabel;
        private AlertGroupSearchQueryResultSetModelValueNodeCollectionValueNode _alertGroups;
        private EventForSubscriptionModelValueNode _currentSubscription;

        public ProcedureEventsSubscriptionInitActionEnum InitAction
        {
            get
            {
                // A null action from the constructor becomes Subscribe on the first read and is
                // stored. Later reads keep returning Subscribe even if the setter is never called.
                if (!this._initAction.HasValue)
                {
                    this._initAction = ProcedureEventsSubscriptionInitActionEnum.Subscribe;
                }
                return this._initAction.Value;
            }

            set
            {
                this._initAction = value;
            }
        }

        public ProcedureEventsSubscriptionPerspectiveEnum CurrentPerspective
        {
            get
            {
                // Unlike InitAction, the Default fallback is returned but not stored. The field
                // stays null until the setter or a non-null constructor argument fills it.
                if (!this._enumCurrentPerspective.HasValue)
                {
                    return ProcedureEventsSubscriptionPerspectiveEnum.Default;
                }
                return this._enumCurrentPerspective.Value;
            }

            set
            {
                this._enumCurrentPerspective = value;
            }
        }

        public virtual ProcedureProfileInstanceModelValueNode CurrentPPI
        {
            get
            {
                return this._currentPPI;
            }
            // The setter only stores the field and does not call AddChildNode itself, so a node
            // assigned here is not attached the way the constructor's nodes are.
            protected set
            {
                this._currentPPI = value;
            }
        }

        public virtual EventForSubscriptionModelValueNodeCollectionValueNode AvailableEvents
        {
            get
            {
                return this._availableEvents;
            }
            protected set
            {
                this._availableEvents = value;
            }
        }

        public virtual StringValueNode CurrentProfileLabel
        {
            get
            {
                return this._currentProfileLabel;
            }
            protected set
            {
                this._currentProfileLabel = value;
            }
        }

        public virtual AlertGroupSearchQueryResultSetModelValueNodeCollectionValueNode AlertGroups
        {
            get
            {
                return this._alertGroups;
            }
            protected set
            {
                this._alertGroups = value;
            }
        }

        public virtual EventForSubscriptionModelValueNode CurrentSubscription
        {
            get
            {
                return this._currentSubscription;
            }
            protected set
            {
                this._currentSubscription = value;
            }
        }


        public override bool IsDirty
        {
            get
            {
                // Reads every child field directly, so it relies on all five being non-null. The
                // constructor ensures this, but a derived class that assigns null through a
                // protected setter would make this getter throw NullReferenceException.
                return base.IsDirty ||
                    this._currentPPI.IsDirty ||
                    this._availableEvents.IsDirty ||
                    this._currentProfileLabel.IsDirty ||
                    this._alertGroups.IsDirty ||
                    this._currentSubscription.IsDirty;
            }
        }

        private ProcedureEventsSubscriptionPerspectiveEnum? _enumCurrentPerspective = null;

        public ProcedureEventsSubscriptionModelGenerated(ProcedureEventsSubscriptionInitActionEnum? initAction, ProcedureEventsSubscriptionPerspectiveEnum? initPerspective)
        {
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;
            // Gives this node a fixed name in the tree and points the identifier's owner back to
            // this instance.
            NodeIdentifier nodeId = new NodeIdentifier();
            nodeId.Name = "ProcedureEventsSubscriptionModel";
            nodeId.Owner = this;
            this.NodeId = nodeId;

            // Each child is created, stored through its property and then passed to AddChildNode.
            // The object in the tree is therefore the same one IsDirty reads.
            CurrentPPI = new ProcedureProfileInstanceModelValueNode();
            this.AddChildNode(CurrentPPI);

            AvailableEvents = new EventForSubscriptionModelValueNodeCollectionValueNode();
            this.AddChildNode(AvailableEvents);

            CurrentProfileLabel = new StringValueNode();
            this.AddChildNode(CurrentProfileLabel);

            AlertGroups = new AlertGroupSearchQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(AlertGroups);

            CurrentSubscription = new EventForSubscriptionModelValueNode();
            this.AddChildNode(CurrentSubscription);

            // The validator is assigned last, after every child exists. Its generated OnValidate
            // returns true for every model.
            Validator = new ProcedureEventsSubscriptionModelValidator();
        }
    }
}
