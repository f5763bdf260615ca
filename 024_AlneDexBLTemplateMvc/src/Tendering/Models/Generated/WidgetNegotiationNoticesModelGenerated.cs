/*
 * Defines the abstract base for a tree-structured widget model that holds a buyer dossier
 * identifier, two lists of negotiation round notices, a has-notice flag and a PPI identifier. It
 * also defines abstract bases for the model's validator, its single-value wrapper node and its
 * collections. The constructor creates each value node, registers it as a child through
 * AddChildNode and then installs the concrete validator, so every node field is set once
 * construction ends. IsDirty combines the base flag with each child's flag, while InitAction and
 * CurrentPerspective are plain enum values outside the child tree and are not among the nodes
 * IsDirty checks.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    using AlneDex.Mvc.Community.Tendering.Models;


    [System.Serializable]
    public abstract class WidgetNegotiationNoticesModelGenerated : global::Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase
    {
        /// <summary>
        /// Null means no initial action was supplied; the InitAction getter then fills in Index on
        /// first read.
        /// </summary>
        private global::System.Nullable<global::AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetNegotiationNoticesInitActionEnum> _initAction;

        /// <summary>
        /// Null means no perspective was supplied; the CurrentPerspective getter reports Default
        /// for it but leaves the field null.
        /// </summary>
        private global::System.Nullable<global::AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetNegotiationNoticesPerspectiveEnum> _enumCurrentPerspective;

        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _buyerDossierUniqueIdentifier;

        /// <summary>
        /// Same collection type as _negotiationNoticesListFull, but a separate instance built in
        /// the constructor and checked separately by IsDirty.
        /// </summary>
        private global::AlneDex.Mvc.Community.Tendering.Models.GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode _negotiationNoticesList;

        private global::AlneDex.Mvc.Community.Tendering.Models.GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode _negotiationNoticesListFull;

        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _hasNegotiationNotice;

        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _pPIUniqueIdentifier;
        /// <summary>
        /// The getter defaults lazily and stores the result. For example, a model built with (null,
        /// null) returns Index on the first read, and the field then holds Index permanently unless
        /// the setter changes it.
        /// </summary>
        public global::AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetNegotiationNoticesInitActionEnum InitAction
        {
            get
            {
                if (!_initAction.HasValue)
                {
                    _initAction = global::AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetNegotiationNoticesInitActionEnum.Index;
                }
                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }

        /// <summary>
        /// Unlike InitAction, the Default fallback is returned without being stored, so the field
        /// stays null until the setter or the constructor supplies a value.
        /// </summary>
        public global::AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetNegotiationNoticesPerspectiveEnum CurrentPerspective
        {
            get
            {
                if (!_enumCurrentPerspective.HasValue)
                {
                    return global::AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetNegotiationNoticesPerspectiveEnum.Default;
                }
                return _enumCurrentPerspective.Value;
            }
            set
            {
                _enumCurrentPerspective = value;
            }
        }

        /// <summary>
        /// These node properties are virtual with protected setters, so only this class and
        /// subclasses can replace a node. A setter only swaps the field and does not call
        /// AddChildNode.
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode BuyerDossierUniqueIdentifier { get { return _buyerDossierUniqueIdentifier; } protected set { _buyerDossierUniqueIdentifier = value; } }

        public virtual global::AlneDex.Mvc.Community.Tendering.Models.GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode NegotiationNoticesList { get { return _negotiationNoticesList; } protected set { _negotiationNoticesList = value; } }

        public virtual global::AlneDex.Mvc.Community.Tendering.Models.GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode NegotiationNoticesListFull { get { return _negotiationNoticesListFull; } protected set { _negotiationNoticesListFull = value; } }

        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode HasNegotiationNotice { get { return _hasNegotiationNotice; } protected set { _hasNegotiationNotice = value; } }

        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode PPIUniqueIdentifier { get { return _pPIUniqueIdentifier; } protected set { _pPIUniqueIdentifier = value; } }
        /// <summary>
        /// True when the base reports dirty or any of the five child nodes does; for example, a
        /// change to HasNegotiationNotice alone makes the whole model dirty. Each field is
        /// dereferenced directly, so this relies on the constructor having assigned every node.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty ||
_buyerDossierUniqueIdentifier.IsDirty ||
_negotiationNoticesList.IsDirty ||
_negotiationNoticesListFull.IsDirty ||
_hasNegotiationNotice.IsDirty ||
_pPIUniqueIdentifier.IsDirty;;
            }
        }
        /// <summary>
        /// Both arguments may be null. They are stored exactly as given and resolved later by the
        /// InitAction and CurrentPerspective getters.
        /// </summary>
        public WidgetNegotiationNoticesModelGenerated(global::AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetNegotiationNoticesInitActionEnum? initAction, global::AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetNegotiationNoticesPerspectiveEnum? initPerspective)
        {
            this._initAction = initAction;
            this._enumCurrentPerspective = initPerspective;
            // The node identifier names this model and points back to this instance as its owner.
            this.NodeId = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeIdentifier() { Name = "WidgetNegotiationNoticesModel", Owner = this };
            // Each value node is assigned through its property and then added as a child, in this
            // order: dossier identifier, the two notice lists, the flag, then the PPI identifier.
            this.BuyerDossierUniqueIdentifier = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.BuyerDossierUniqueIdentifier);
            this.NegotiationNoticesList = new global::AlneDex.Mvc.Community.Tendering.Models.GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(this.NegotiationNoticesList);
            this.NegotiationNoticesListFull = new global::AlneDex.Mvc.Community.Tendering.Models.GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(this.NegotiationNoticesListFull);
            this.HasNegotiationNotice = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(this.HasNegotiationNotice);
            this.PPIUniqueIdentifier = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.PPIUniqueIdentifier);
            // The validator is set last, after all children exist.
            // WidgetNegotiationNoticesModelValidator is the concrete subclass of the validator
            // base declared below.
            base.Validator = new WidgetNegotiationNoticesModelValidator();
        }
    }


    [global::System.Serializable]
    public abstract class WidgetNegotiationNoticesModelValidatorGenerated : global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<global::AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetNegotiationNoticesModel>
    {
        protected WidgetNegotiationNoticesModelValidatorGenerated()
        {
        }

        /// <summary>
        /// Returns true for any node, so this layer adds no failing condition. The concrete
        /// validator subclass does not override it.
        /// </summary>
        protected override bool OnValidate(global::AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetNegotiationNoticesModel node)
        {
            bool ret = true;
            return ret;
        }
    }

    /// <summary>
    /// Wraps one WidgetNegotiationNoticesModel as a value node. The parameterless constructor
    /// passes nothing to the base, and the other hands the given model to it.
    /// </summary>
    [global::System.Serializable]
    public abstract class WidgetNegotiationNoticesModelValueNodeGenerated : global::Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<global::AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetNegotiationNoticesModel>
    {
        public WidgetNegotiationNoticesModelValueNodeGenerated() : base() { }
        public WidgetNegotiationNoticesModelValueNodeGenerated(global::AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetNegotiationNoticesModel value) : base(value) { }
    }

    /// <summary>
    /// Abstract tree-node base typed to WidgetNegotiationNoticesModel, made instantiable by
    /// WidgetNegotiationNoticesModelCollection.
    /// </summary>
    [global::System.Serializable]
    public abstract class WidgetNegotiationNoticesModelCollectionGenerated : global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetNegotiationNoticesModel>
    {
        protected WidgetNegotiationNoticesModelCollectionGenerated() : base() { }
    }

    /// <summary>
    /// Collection node whose items are WidgetNegotiationNoticesModelValueNode wrappers around
    /// WidgetNegotiationNoticesModel instances, as fixed by the two type arguments.
    /// </summary>
    [global::System.Serializable]
    public abstract class WidgetNegotiationNoticesModelValueNodeCollectionValueNodeGenerated : global::Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<global::AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetNegotiationNoticesModelValueNode, global::AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetNegotiationNoticesModel>
    {
        protected WidgetNegotiationNoticesModelValueNodeCollectionValueNodeGenerated() : base() { }
    }

}
