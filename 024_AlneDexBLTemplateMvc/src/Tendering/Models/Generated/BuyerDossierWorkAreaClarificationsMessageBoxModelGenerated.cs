/*
 * Defines the abstract base for the model behind the buyer dossier clarifications message box,
 * along with the abstract bases for its validator, its single-node wrapper and its collections.
 * The constructor stores the optional init action and perspective, names the node, then creates
 * seven children and registers each with AddChildNode. The children mix collection nodes, nested
 * model wrappers and scalar value nodes. Last, the constructor attaches the concrete validator.
 * InitAction lazily settles on Index, CurrentPerspective falls back to Default, and IsDirty
 * combines the base flag with the dirty flag of each of the seven children.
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
    /// Base class for BuyerDossierWorkAreaClarificationsMessageBoxModel.
    /// </summary>
    [Serializable]
    public abstract class BuyerDossierWorkAreaClarificationsMessageBoxModelGenerated : MVCInstanceModelBase
    {
        /// <summary>
        /// Action to be performed when initializing the model.
        /// </summary>
        private BuyerDossierWorkAreaClarificationsMessageBoxInitActionEnum? _initAction;
        /// <summary>
        /// A null init action is replaced by Index on the first read and written back, so every
        /// later read returns the same value until the setter changes it. For example, a model
        /// built with null reads Index.
        /// </summary>
        public BuyerDossierWorkAreaClarificationsMessageBoxInitActionEnum InitAction
        {
            get
            {
                if (!_initAction.HasValue)
                {
                    _initAction = BuyerDossierWorkAreaClarificationsMessageBoxInitActionEnum.Index;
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
        private BuyerDossierWorkAreaClarificationsMessageBoxPerspectiveEnum? _enumCurrentPerspective = null;
        /// <summary>
        /// A missing perspective is not stored. Each read returns Default while the field stays
        /// null, so a model built with a null perspective reports Default until the setter is used.
        /// </summary>
        public BuyerDossierWorkAreaClarificationsMessageBoxPerspectiveEnum CurrentPerspective
        {
            get
            {
                if (!_enumCurrentPerspective.HasValue)
                {
                    return BuyerDossierWorkAreaClarificationsMessageBoxPerspectiveEnum.Default;
                }
                return _enumCurrentPerspective.Value;
            }
            set
            {
                _enumCurrentPerspective = value;
            }
        }

        /// <summary>
        /// Clarifications value
        /// </summary>
        private GetMessagesByBuyerDossierUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode _clarifications;
        /// <summary>
        /// Clarifications is a collection node of message result models rather than a single value.
        /// It is created with its parameterless constructor and registered as a child like the
        /// others.
        /// </summary>
        public virtual GetMessagesByBuyerDossierUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode Clarifications
        {
            get
            {
                return _clarifications;
            }
            protected set
            {
                _clarifications = value;
            }
        }

        /// <summary>
        /// SelectedRecipients value
        /// </summary>
        private Int64ValueNodeCollection _selectedRecipients;
        /// <summary>
        /// SelectedRecipients holds a collection of 64-bit integer nodes, not a single integer. Its
        /// dirty flag takes part in the model's IsDirty.
        /// </summary>
        public virtual Int64ValueNodeCollection SelectedRecipients
        {
            get
            {
                return _selectedRecipients;
            }
            protected set
            {
                _selectedRecipients = value;
            }
        }

        /// <summary>
        /// BuyerDossier value
        /// </summary>
        private BuyerDossierModelValueNode _buyerDossier;
        /// <summary>
        /// BuyerDossier wraps a whole nested model, while BuyerDossierUniqueIdentifier below is a
        /// separate string node. Nothing in this class keeps the two in step, so any caller that
        /// sets one must set the other itself.
        /// </summary>
        public virtual BuyerDossierModelValueNode BuyerDossier
        {
            get
            {
                return _buyerDossier;
            }
            protected set
            {
                _buyerDossier = value;
            }
        }

        /// <summary>
        /// BuyerDossierUniqueIdentifier value
        /// </summary>
        private StringValueNode _buyerDossierUniqueIdentifier;
        public virtual StringValueNode BuyerDossierUniqueIdentifier
        {
            get
            {
                return _buyerDossierUniqueIdentifier;
            }
            protected set
            {
                _buyerDossierUniqueIdentifier = value;
            }
        }

        /// <summary>
        /// ProcedureRequest value
        /// </summary>
        private ProcedureRequestModelValueNode _procedureRequest;
        public virtual ProcedureRequestModelValueNode ProcedureRequest
        {
            get
            {
                return _procedureRequest;
            }
            protected set
            {
                _procedureRequest = value;
            }
        }

        /// <summary>
        /// MessageQuestionsEnabled value
        /// </summary>
        private BooleanValueNode _messageQuestionsEnabled;
        /// <summary>
        /// MessageQuestionsEnabled and the MessageQuestionsSelectedMessage integer node that
        /// follows are independent children. No code here ties the selected message to the flag.
        /// </summary>
        public virtual BooleanValueNode MessageQuestionsEnabled
        {
            get
            {
                return _messageQuestionsEnabled;
            }
            protected set
            {
                _messageQuestionsEnabled = value;
            }
        }

        /// <summary>
        /// MessageQuestionsSelectedMessage value
        /// </summary>
        private Int64ValueNode _messageQuestionsSelectedMessage;
        public virtual Int64ValueNode MessageQuestionsSelectedMessage
        {
            get
            {
                return _messageQuestionsSelectedMessage;
            }
            protected set
            {
                _messageQuestionsSelectedMessage = value;
            }
        }

        /// <summary>
        /// Is the node dirty?
        /// </summary>
        public override bool IsDirty
        {
			get
			{
				// This reads the backing fields directly, so overriding a virtual property in a
				// subclass does not affect this check. The || chain stops at the first dirty
				// child. Every field must be non-null, which the constructor ensures. A child
				// added later but not listed here is ignored.
				return base.IsDirty
					|| _clarifications.IsDirty
					|| _selectedRecipients.IsDirty
					|| _buyerDossier.IsDirty
					|| _buyerDossierUniqueIdentifier.IsDirty
					|| _procedureRequest.IsDirty
					|| _messageQuestionsEnabled.IsDirty
					|| _messageQuestionsSelectedMessage.IsDirty;
            }
        }

		/// <summary>
		/// Both arguments are kept exactly as passed, so null falls through to the getter defaults.
		/// The node identity pairs a fixed name with this instance as owner.
		/// </summary>
		public BuyerDossierWorkAreaClarificationsMessageBoxModelGenerated(BuyerDossierWorkAreaClarificationsMessageBoxInitActionEnum? initAction, BuyerDossierWorkAreaClarificationsMessageBoxPerspectiveEnum? initPerspective)
        {
			_initAction = initAction;

			_enumCurrentPerspective = initPerspective;

			NodeId = new NodeIdentifier()
			{
				Name = "BuyerDossierWorkAreaClarificationsMessageBoxModel",
				Owner = this
			};

			// Each child goes through its protected setter and then into AddChildNode, so the
			// property and the registered child are the same object. Skipping any one of the seven
			// would make IsDirty throw on a null field.
			Clarifications = new GetMessagesByBuyerDossierUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode();
			AddChildNode(Clarifications);
			SelectedRecipients = new Int64ValueNodeCollection();
			AddChildNode(SelectedRecipients);
			BuyerDossier = new BuyerDossierModelValueNode();
			AddChildNode(BuyerDossier);
			BuyerDossierUniqueIdentifier = new StringValueNode();
			AddChildNode(BuyerDossierUniqueIdentifier);
			ProcedureRequest = new ProcedureRequestModelValueNode();
			AddChildNode(ProcedureRequest);
			MessageQuestionsEnabled = new BooleanValueNode();
			AddChildNode(MessageQuestionsEnabled);
			MessageQuestionsSelectedMessage = new Int64ValueNode();
			AddChildNode(MessageQuestionsSelectedMessage);
			// The concrete validator is used because its generated base is abstract. It adds
			// nothing, so the OnValidate below decides the result.
			Validator = new BuyerDossierWorkAreaClarificationsMessageBoxModelValidator();
		}
        // Auto generated code, beware - will be overwritten
    }

	/// <summary>
    /// Validator class for BuyerDossierWorkAreaClarificationsMessageBoxModel.
    /// </summary>
	[Serializable]
	public abstract class BuyerDossierWorkAreaClarificationsMessageBoxModelValidatorGenerated : NodeValidator<BuyerDossierWorkAreaClarificationsMessageBoxModel>
	{
		/// <summary>
		/// No checks are declared: valid is set to true and returned unchanged, so every node
		/// passes.
		/// </summary>
		protected override bool OnValidate(BuyerDossierWorkAreaClarificationsMessageBoxModel node)
		{
			bool valid = true;
			return valid;
		}

		protected BuyerDossierWorkAreaClarificationsMessageBoxModelValidatorGenerated() : base() { }
	}
	
	/// <summary>
    /// Wrapper class to create a tree of BuyerDossierWorkAreaClarificationsMessageBoxModel nodes.
	/// Provides type safe access to a node containing a BuyerDossierWorkAreaClarificationsMessageBoxModel.
    /// </summary>
	[Serializable]
	public abstract class BuyerDossierWorkAreaClarificationsMessageBoxModelValueNodeGenerated : MVCModelValueNodeBase<BuyerDossierWorkAreaClarificationsMessageBoxModel>
	{
		/// <summary>
		/// The parameterless constructor makes a wrapper without a model argument. The other wraps
		/// the given model instance.
		/// </summary>
		public BuyerDossierWorkAreaClarificationsMessageBoxModelValueNodeGenerated() : base() {}
		public BuyerDossierWorkAreaClarificationsMessageBoxModelValueNodeGenerated(BuyerDossierWorkAreaClarificationsMessageBoxModel value) : base(value) {}
	}	

	/// <summary>
    /// Collection of BuyerDossierWorkAreaClarificationsMessageBoxModel instances.
    /// </summary>
	[Serializable]
	public abstract class BuyerDossierWorkAreaClarificationsMessageBoxModelCollectionGenerated : NodeBase<BuyerDossierWorkAreaClarificationsMessageBoxModel>
	{
		/// <summary>
		/// The constructor is protected, so the collection can only be created through a derived
		/// class.
		/// </summary>
		protected BuyerDossierWorkAreaClarificationsMessageBoxModelCollectionGenerated() : base() { }
	}

	/// <summary>
    /// Collection subtree to handle BuyerDossierWorkAreaClarificationsMessageBoxModel instances.
    /// </summary>
	[Serializable]
	public abstract class BuyerDossierWorkAreaClarificationsMessageBoxModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<BuyerDossierWorkAreaClarificationsMessageBoxModelValueNode, BuyerDossierWorkAreaClarificationsMessageBoxModel>
	{
		/// <summary>
		/// The type arguments bind the collection to
		/// BuyerDossierWorkAreaClarificationsMessageBoxModelValueNode items, each of which holds a
		/// BuyerDossierWorkAreaClarificationsMessageBoxModel.
		/// </summary>
		protected BuyerDossierWorkAreaClarificationsMessageBoxModelValueNodeCollectionValueNodeGenerated() : base() { }
	}
}
