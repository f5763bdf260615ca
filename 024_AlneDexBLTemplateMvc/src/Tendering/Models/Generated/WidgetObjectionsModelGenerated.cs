/*
 * Defines the abstract base for a tree-structured widget model that holds dossier and request
 * identifiers and names, a PPI identifier, a time zone code, a list of objection messages, a
 * message box id and a due date. It also defines abstract bases for the model's validator, its
 * wrapper node and its collections. The constructor creates nine value nodes, registers each as a
 * child with AddChildNode and then installs the concrete WidgetObjectionsModelValidator. IsDirty
 * reports a change when the base or any of those nine nodes is dirty, and the two enum settings
 * sit outside that check.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    using Fenlalio.CommonLibrary.MvcBase.Messages.Models;


    [System.Serializable]
    public abstract class WidgetObjectionsModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase
    {
        /// <summary>
        /// Null means no initial action was given; the InitAction getter replaces it with Index on
        /// first read.
        /// </summary>
        private System.Nullable<AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetObjectionsInitActionEnum> _initAction;

        /// <summary>
        /// Null means no perspective was given; the CurrentPerspective getter answers Default
        /// without writing to this field.
        /// </summary>
        private System.Nullable<AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetObjectionsPerspectiveEnum> _enumCurrentPerspective;

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _dossierUniqueIdentifier;

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _dossierName;

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _requestUniqueIdentifier;

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _requestReference;

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _pPIUniqueIdentifier;

        /// <summary>
        /// The time zone code is kept as text in a string node, not as a parsed time zone.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _timeZoneCode;

        /// <summary>
        /// Holds the objection messages as a collection of message-box query results, typed by the
        /// messages models library.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNodeCollectionValueNode _objections;

        /// <summary>
        /// Stored as a 64-bit integer node, separate from the objections list itself.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _objectionsMsgBoxId;

        /// <summary>
        /// Date and time node, tracked by IsDirty like the other children.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _objectionsDueDate;
        /// <summary>
        /// The first read with no action supplied stores Index, so a model built with (null, null)
        /// reports Index from then on. Assigning through the setter overrides that default.
        /// </summary>
        public AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetObjectionsInitActionEnum InitAction
        {
            get
            {
                if (!_initAction.HasValue)
                {
                    _initAction = AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetObjectionsInitActionEnum.Index;
                }
                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }

        /// <summary>
        /// The Default fallback is not stored; the field remains null until it is assigned, so each
        /// read without a value returns Default afresh.
        /// </summary>
        public AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetObjectionsPerspectiveEnum CurrentPerspective
        {
            get
            {
                if (!_enumCurrentPerspective.HasValue)
                {
                    return AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetObjectionsPerspectiveEnum.Default;
                }
                return _enumCurrentPerspective.Value;
            }
            set
            {
                _enumCurrentPerspective = value;
            }
        }

        /// <summary>
        /// Each node property is virtual with a protected setter. Replacing a node only swaps the
        /// field, without calling AddChildNode.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DossierUniqueIdentifier { get { return _dossierUniqueIdentifier; } protected set { _dossierUniqueIdentifier = value; } }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DossierName { get { return _dossierName; } protected set { _dossierName = value; } }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode RequestUniqueIdentifier { get { return _requestUniqueIdentifier; } protected set { _requestUniqueIdentifier = value; } }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode RequestReference { get { return _requestReference; } protected set { _requestReference = value; } }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode PPIUniqueIdentifier { get { return _pPIUniqueIdentifier; } protected set { _pPIUniqueIdentifier = value; } }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode TimeZoneCode { get { return _timeZoneCode; } protected set { _timeZoneCode = value; } }

        public virtual Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNodeCollectionValueNode Objections { get { return _objections; } protected set { _objections = value; } }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode ObjectionsMsgBoxId { get { return _objectionsMsgBoxId; } protected set { _objectionsMsgBoxId = value; } }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode ObjectionsDueDate { get { return _objectionsDueDate; } protected set { _objectionsDueDate = value; } }
        /// <summary>
        /// Short-circuits at the first dirty source. For example, if only ObjectionsDueDate
        /// changed, the eight earlier checks return false and the last one yields true. The nodes
        /// are read directly from the fields, so each must have been assigned by the constructor.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty ||
_dossierUniqueIdentifier.IsDirty ||
_dossierName.IsDirty ||
_requestUniqueIdentifier.IsDirty ||
_requestReference.IsDirty ||
_pPIUniqueIdentifier.IsDirty ||
_timeZoneCode.IsDirty ||
_objections.IsDirty ||
_objectionsMsgBoxId.IsDirty ||
_objectionsDueDate.IsDirty;;
            }
        }
        /// <summary>
        /// The nullable arguments are kept unchanged, and defaults are applied only by the two enum
        /// getters.
        /// </summary>
        public WidgetObjectionsModelGenerated(System.Nullable<AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetObjectionsInitActionEnum> initAction, System.Nullable<AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetObjectionsPerspectiveEnum> initPerspective)
        {
            this._initAction = initAction;
            this._enumCurrentPerspective = initPerspective;
            // The node identifier carries this model's name and refers back to this instance as
            // its owner.
            this.NodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeIdentifier() { Name = "WidgetObjectionsModel", Owner = this };
            // Each node is created, assigned through its property and then registered as a child,
            // in the same order that IsDirty checks them.
            this.DossierUniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.DossierUniqueIdentifier);
            this.DossierName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.DossierName);
            this.RequestUniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.RequestUniqueIdentifier);
            this.RequestReference = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.RequestReference);
            this.PPIUniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.PPIUniqueIdentifier);
            this.TimeZoneCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.TimeZoneCode);
            this.Objections = new Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(this.Objections);
            this.ObjectionsMsgBoxId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(this.ObjectionsMsgBoxId);
            this.ObjectionsDueDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
            this.AddChildNode(this.ObjectionsDueDate);
            // The validator is installed after every child has been added, using the concrete
            // class declared in the companion models code.
            base.Validator = new WidgetObjectionsModelValidator();
        }
    }


    [global::System.Serializable]
    public abstract class WidgetObjectionsModelValidatorGenerated : global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<global::AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetObjectionsModel>
    {
        protected WidgetObjectionsModelValidatorGenerated()
        {
        }

        /// <summary>
        /// Accepts every node by returning true; the concrete WidgetObjectionsModelValidator keeps
        /// this behaviour because it adds no override.
        /// </summary>
        protected override bool OnValidate(global::AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetObjectionsModel node)
        {
            bool ret = true;
            return ret;
        }
    }

    /// <summary>
    /// Wraps a single WidgetObjectionsModel as a value node. One constructor takes no model and the
    /// other passes the given model to the base.
    /// </summary>
    [global::System.Serializable]
    public abstract class WidgetObjectionsModelValueNodeGenerated : global::Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<global::AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetObjectionsModel>
    {
        public WidgetObjectionsModelValueNodeGenerated() : base() { }
        public WidgetObjectionsModelValueNodeGenerated(global::AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetObjectionsModel value) : base(value) { }
    }

    /// <summary>
    /// Abstract tree-node base typed to WidgetObjectionsModel, made instantiable by
    /// WidgetObjectionsModelCollection.
    /// </summary>
    [global::System.Serializable]
    public abstract class WidgetObjectionsModelCollectionGenerated : global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetObjectionsModel>
    {
        protected WidgetObjectionsModelCollectionGenerated() : base() { }
    }

    /// <summary>
    /// Collection node of WidgetObjectionsModelValueNode wrappers around WidgetObjectionsModel
    /// instances, as set by the two type arguments.
    /// </summary>
    [global::System.Serializable]
    public abstract class WidgetObjectionsModelValueNodeCollectionValueNodeGenerated : global::Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<global::AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetObjectionsModelValueNode, global::AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetObjectionsModel>
    {
        protected WidgetObjectionsModelValueNodeCollectionValueNodeGenerated() : base() { }
    }

}
