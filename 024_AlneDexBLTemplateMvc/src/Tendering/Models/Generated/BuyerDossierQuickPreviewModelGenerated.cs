/*
 * Defines the abstract base for the buyer dossier quick-preview model, together with the abstract
 * bases for its validator, its single-node wrapper and its two collection types. The model
 * constructor stores the optional init action and perspective, gives the node a fixed name with
 * itself as owner, then creates nine child value nodes and registers each one with AddChildNode.
 * Last, it attaches the concrete validator. InitAction and CurrentPerspective fall back to Index
 * and Default when no value was supplied. IsDirty reports a change when the base node or any of
 * the nine children is dirty.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
	/// <summary>
    /// Base class for BuyerDossierQuickPreviewModel.
    /// </summary>
    [Serializable]
    public abstract class BuyerDossierQuickPreviewModelGenerated : MVCInstanceModelBase
    {
        /// <summary>
        /// Action to be performed when initializing the model.
        /// </summary>
        private BuyerDossierQuickPreviewInitActionEnum? _initAction;
        /// <summary>
        /// When no init action was passed in, the first read stores Index in the backing field and
        /// returns it, so the value stays fixed after that. For example, a model built with null
        /// reads Index, and only a later set replaces it.
        /// </summary>
        public BuyerDossierQuickPreviewInitActionEnum InitAction
        {
            get
            {
                if (!_initAction.HasValue)
                {
                    _initAction = BuyerDossierQuickPreviewInitActionEnum.Index;
                }
                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }

        /// <summary>
        /// CurrentPerspective value
        /// </summary>
        private BuyerDossierQuickPreviewPerspectiveEnum? _enumCurrentPerspective = null;
        /// <summary>
        /// Unlike InitAction, a missing perspective is never written back. The getter returns
        /// Default on each read while the field stays null, so a model built with null reports
        /// Default until something is set.
        /// </summary>
        public BuyerDossierQuickPreviewPerspectiveEnum CurrentPerspective
        {
            get
            {
                if (!_enumCurrentPerspective.HasValue)
                {
                    return BuyerDossierQuickPreviewPerspectiveEnum.Default;
                }
                return _enumCurrentPerspective.Value;
            }
            set
            {
                _enumCurrentPerspective = value;
            }
        }

        /// <summary>
        /// UniqueIdentifier value
        /// </summary>
        private StringValueNode _uniqueIdentifier;
        /// <summary>
        /// Each child property has a public getter and a protected setter. The constructor is the
        /// only place shown that assigns them, and assigning through a setter does not register the
        /// node as a child by itself.
        /// </summary>
        public virtual StringValueNode UniqueIdentifier
        {
            get
            {
                return _uniqueIdentifier;
            }
            protected set
            {
                _uniqueIdentifier = value;
            }
        }

        /// <summary>
        /// Reference value
        /// </summary>
        private StringValueNode _reference;
        public virtual StringValueNode Reference
        {
            get
            {
                return _reference;
            }
            protected set
            {
                _reference = value;
            }
        }

        /// <summary>
        /// Name value
        /// </summary>
        private StringValueNode _name;
        public virtual StringValueNode Name
        {
            get
            {
                return _name;
            }
            protected set
            {
                _name = value;
            }
        }

        /// <summary>
        /// State value
        /// </summary>
        private StringValueNode _state;
        public virtual StringValueNode State
        {
            get
            {
                return _state;
            }
            protected set
            {
                _state = value;
            }
        }

        /// <summary>
        /// ActualPhase value
        /// </summary>
        private StringValueNode _actualPhase;
        public virtual StringValueNode ActualPhase
        {
            get
            {
                return _actualPhase;
            }
            protected set
            {
                _actualPhase = value;
            }
        }

        /// <summary>
        /// ProcedureProfileName value
        /// </summary>
        private StringValueNode _procedureProfileName;
        public virtual StringValueNode ProcedureProfileName
        {
            get
            {
                return _procedureProfileName;
            }
            protected set
            {
                _procedureProfileName = value;
            }
        }

        /// <summary>
        /// RepliesDeadLine value
        /// </summary>
        private DateTimeValueNode _repliesDeadLine;
        public virtual DateTimeValueNode RepliesDeadLine
        {
            get
            {
                return _repliesDeadLine;
            }
            protected set
            {
                _repliesDeadLine = value;
            }
        }

        /// <summary>
        /// DossierCurrencyCode value
        /// </summary>
        private StringValueNode _dossierCurrencyCode;
        public virtual StringValueNode DossierCurrencyCode
        {
            get
            {
                return _dossierCurrencyCode;
            }
            protected set
            {
                _dossierCurrencyCode = value;
            }
        }

        /// <summary>
        /// Replies value
        /// </summary>
        private ReplyAnalysisQuickPreviewSearchQueryResultSetModelValueNodeCollectionValueNode _replies;
        /// <summary>
        /// Replies is a collection node rather than a single value. It is built with its
        /// parameterless constructor and registered in the same way as the scalar children.
        /// </summary>
        public virtual ReplyAnalysisQuickPreviewSearchQueryResultSetModelValueNodeCollectionValueNode Replies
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

        /// <summary>
        /// Is the node dirty?
        /// </summary>
        public override bool IsDirty
        {
			get
			{
				// This reads the backing fields, not the virtual properties, so a subclass that
				// overrides a property does not change what is checked here. The || chain stops at
				// the first dirty node. Every field must be non-null, which the constructor
				// guarantees. A child added to the model but not listed here is never consulted.
				return base.IsDirty
					|| _uniqueIdentifier.IsDirty
					|| _reference.IsDirty
					|| _name.IsDirty
					|| _state.IsDirty
					|| _actualPhase.IsDirty
					|| _procedureProfileName.IsDirty
					|| _repliesDeadLine.IsDirty
					|| _dossierCurrencyCode.IsDirty
					|| _replies.IsDirty;
            }
        }

		/// <summary>
		/// Both arguments are stored exactly as given, so a null is left to the getters' defaults.
		/// </summary>
		public BuyerDossierQuickPreviewModelGenerated(BuyerDossierQuickPreviewInitActionEnum? initAction, BuyerDossierQuickPreviewPerspectiveEnum? initPerspective)
        {
			_initAction = initAction;

			_enumCurrentPerspective = initPerspective;

			NodeId = new NodeIdentifier()
			{
				Name = "BuyerDossierQuickPreviewModel",
				Owner = this
			};

			// Each child is assigned to its property before AddChildNode, so the property and the
			// registered child are the same instance. All nine must be created here because
			// IsDirty dereferences every one of them.
			UniqueIdentifier = new StringValueNode();
			AddChildNode(UniqueIdentifier);
			Reference = new StringValueNode();
			AddChildNode(Reference);
			Name = new StringValueNode();
			AddChildNode(Name);
			State = new StringValueNode();
			AddChildNode(State);
			ActualPhase = new StringValueNode();
			AddChildNode(ActualPhase);
			ProcedureProfileName = new StringValueNode();
			AddChildNode(ProcedureProfileName);
			RepliesDeadLine = new DateTimeValueNode();
			AddChildNode(RepliesDeadLine);
			DossierCurrencyCode = new StringValueNode();
			AddChildNode(DossierCurrencyCode);
			Replies = new ReplyAnalysisQuickPreviewSearchQueryResultSetModelValueNodeCollectionValueNode();
			AddChildNode(Replies);
			// The generated validator base is abstract, so the concrete subclass is created
			// instead. That subclass adds no members, so validation runs the OnValidate below.
			Validator = new BuyerDossierQuickPreviewModelValidator();
		}
        // Auto generated code, beware - will be overwritten
    }

	/// <summary>
    /// Validator class for BuyerDossierQuickPreviewModel.
    /// </summary>
	[Serializable]
	public abstract class BuyerDossierQuickPreviewModelValidatorGenerated : NodeValidator<BuyerDossierQuickPreviewModel>
	{
		/// <summary>
		/// No field rules are declared: valid starts as true and nothing changes it, so this
		/// returns true for every node passed in.
		/// </summary>
		protected override bool OnValidate(BuyerDossierQuickPreviewModel node)
		{
			bool valid = true;
			return valid;
		}

		protected BuyerDossierQuickPreviewModelValidatorGenerated() : base() { }
	}
	
	/// <summary>
    /// Wrapper class to create a tree of BuyerDossierQuickPreviewModel nodes.
	/// Provides type safe access to a node containing a BuyerDossierQuickPreviewModel.
    /// </summary>
	[Serializable]
	public abstract class BuyerDossierQuickPreviewModelValueNodeGenerated : MVCModelValueNodeBase<BuyerDossierQuickPreviewModel>
	{
		/// <summary>
		/// The parameterless form builds a wrapper without a model passed in. The other form wraps
		/// an existing model instance.
		/// </summary>
		public BuyerDossierQuickPreviewModelValueNodeGenerated() : base() {}
		public BuyerDossierQuickPreviewModelValueNodeGenerated(BuyerDossierQuickPreviewModel value) : base(value) {}
	}	

	/// <summary>
    /// Collection of BuyerDossierQuickPreviewModel instances.
    /// </summary>
	[Serializable]
	public abstract class BuyerDossierQuickPreviewModelCollectionGenerated : NodeBase<BuyerDossierQuickPreviewModel>
	{
		/// <summary>
		/// The constructor is protected, so only derived collection classes can be created.
		/// </summary>
		protected BuyerDossierQuickPreviewModelCollectionGenerated() : base() { }
	}

	/// <summary>
    /// Collection subtree to handle BuyerDossierQuickPreviewModel instances.
    /// </summary>
	[Serializable]
	public abstract class BuyerDossierQuickPreviewModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<BuyerDossierQuickPreviewModelValueNode, BuyerDossierQuickPreviewModel>
	{
		/// <summary>
		/// The two type arguments pair the wrapper node type with the model type it holds, so the
		/// items of this collection are BuyerDossierQuickPreviewModelValueNode instances.
		/// </summary>
		protected BuyerDossierQuickPreviewModelValueNodeCollectionValueNodeGenerated() : base() { }
	}
}
