/*
 * Defines the abstract bases for a scope display view model built as a tree of value nodes. The
 * model holds one horizontal language node, three string selection nodes (market, portal, company)
 * and a collection of scope criteria results. The constructor creates each of them and attaches it
 * as a child. Dirty tracking ORs the base flag with every child's flag, and a validator is
 * attached when the model is built. Companion abstract bases supply a single-value node that wraps
 * the model, a collection node and a collection of such value nodes, and each of them only
 * forwards to its library base constructor.
 */
using AlneDex.Mvc.Community.Administration.Models.Generated;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.Translator.Mvc.Core.Models;

using System;
using System.Collections.Generic;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    [Serializable()]
    public abstract class ScopeDisplayModelGenerated : MVCInstanceModelBase
    {
        // Intialize Actions
        private ScopeDisplayInitActionEnum? _initAction = null;

        // Initialize Perspectives
        private ScopeDisplayPerspectiveEnum? _enumCurrentPerspective = null;

        // Lists and data
        private List<string> availableScreenCodes = null;

        private HorizontalLanguageModelValueNode _horizontalLanguageToDisplay;
        private StringValueNode _selectedMarket;
        private StringValueNode _selectedPortal;
        private StringValueNode _selectedCompany;
        private ScopeCriteriaModelValueNodeCollectionValueNode _scopeCriteriaResults;

        /// <summary>
        /// When no action was supplied, reading this stores Index into the field, so every later
        /// read returns Index even though nothing assigned it.
        /// </summary>
        public ScopeDisplayInitActionEnum InitAction
        {
            get
            {
                if (!_initAction.HasValue) _initAction = ScopeDisplayInitActionEnum.Index;
                return _initAction.Value;
            }

            set
            {
                _initAction = value;
            }
        }

        /// <summary>
        /// Unlike InitAction, a missing perspective is reported as Default without being written
        /// back, so the field stays null until a value is assigned.
        /// </summary>
        public ScopeDisplayPerspectiveEnum CurrentPerspective
        {
            get
            {
                if (!_enumCurrentPerspective.HasValue) return ScopeDisplayPerspectiveEnum.Default;
                return _enumCurrentPerspective.Value;
            }

            set
            {
                _enumCurrentPerspective = value;
            }
        }

        /// <summary>
        /// Like the other node properties, the setter is protected and only assigns the field; it
        /// does not call AddChildNode, so a node swapped in by a derived class is not registered as
        /// a child by this code.
        /// </summary>
        public virtual HorizontalLanguageModelValueNode HorizontalLanguageToDisplay
        {
            get
            {
                return _horizontalLanguageToDisplay;
            }

            protected set
            {
                _horizontalLanguageToDisplay = value;
            }
        }

        public virtual StringValueNode SelectedMarket
        {
            get
            {
                return _selectedMarket;
            }

            protected set
            {
                _selectedMarket = value;
            }
        }

        public virtual StringValueNode SelectedPortal
        {
            get
            {
                return _selectedPortal;
            }

            protected set
            {
                _selectedPortal = value;
            }
        }

        public virtual StringValueNode SelectedCompany
        {
            get
            {
                return _selectedCompany;
            }

            protected set
            {
                _selectedCompany = value;
            }
        }

        public virtual ScopeCriteriaModelValueNodeCollectionValueNode ScopeCriteriaResults
        {
            get
            {
                return _scopeCriteriaResults;
            }

            protected set
            {
                _scopeCriteriaResults = value;
            }
        }

        /// <summary>
        /// Evaluates left to right and stops at the first dirty flag. The child fields are
        /// dereferenced directly, so if a derived class sets one of them to null through its
        /// protected setter, this getter throws NullReferenceException once evaluation reaches that
        /// field.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty ||
                        _horizontalLanguageToDisplay.IsDirty ||
                        _selectedMarket.IsDirty ||
                        _selectedPortal.IsDirty ||
                        _selectedCompany.IsDirty ||
                        _scopeCriteriaResults.IsDirty;
            }
        }

        /// <summary>
        /// Either argument may be null, which defers to the defaults in InitAction and
        /// CurrentPerspective. Each child node is created and then passed to AddChildNode, so none
        /// of the node properties is null when construction ends.
        /// </summary>
        public ScopeDisplayModelGenerated(ScopeDisplayInitActionEnum? initAction, ScopeDisplayPerspectiveEnum? initPerspective)
            : base()
        {
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;
            // The identifier carries the fixed name "ScopeDisplayModel" and points back to this
            // instance as its owner.
            NodeId = new NodeIdentifier() { Name = "ScopeDisplayModel", Owner = this };

            HorizontalLanguageToDisplay = new HorizontalLanguageModelValueNode();
            AddChildNode(HorizontalLanguageToDisplay);

            SelectedMarket = new StringValueNode();
            AddChildNode(SelectedMarket);

            SelectedPortal = new StringValueNode();
            AddChildNode(SelectedPortal);

            SelectedCompany = new StringValueNode();
            AddChildNode(SelectedCompany);

            ScopeCriteriaResults = new ScopeCriteriaModelValueNodeCollectionValueNode();
            AddChildNode(ScopeCriteriaResults);

            // The validator is assigned last, after every child node exists.
            Validator = new ScopeDisplayModelValidator();
        }


    }

    [Serializable()]
    public abstract class ScopeDisplayModelValidatorGenerated : NodeValidator<ScopeDisplayModel>
    {
        /// <summary>
        /// Returns true for every node without reading it; what that result means is decided by
        /// NodeValidator.
        /// </summary>
        protected override bool OnValidate(ScopeDisplayModel node)
        {
            bool blnIsError = true;
            return blnIsError;
        }
    }

    /// <summary>
    /// Holds a ScopeDisplayModel as the value of a single tree node. The parameterless constructor
    /// leaves the value to whatever the library base sets.
    /// </summary>
    [Serializable()]
    public abstract class ScopeDisplayModelValueNodeGenerated : MVCModelValueNodeBase<ScopeDisplayModel>
    {
        #region Constructors

        public ScopeDisplayModelValueNodeGenerated()
            : base()
        {
        }

        public ScopeDisplayModelValueNodeGenerated(ScopeDisplayModel value)
            : base(value)
        {
        }

        #endregion
    }

    /// <summary>
    /// The protected constructor means only a derived class can create this collection.
    /// </summary>
    [Serializable()]
    public abstract class ScopeDisplayModelCollectionGenerated : NodeBase<ScopeDisplayModel>
    {
        #region Constructors

        protected ScopeDisplayModelCollectionGenerated()
            : base()
        {
        }

        #endregion
    }

    /// <summary>
    /// A collection whose items are ScopeDisplayModelValueNode instances, each wrapping one
    /// ScopeDisplayModel. It can only be created through a derived class.
    /// </summary>
    [Serializable()]
    public abstract class ScopeDisplayModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ScopeDisplayModelValueNode, ScopeDisplayModel>
    {
        #region Constructors

        protected ScopeDisplayModelValueNodeCollectionValueNodeGenerated()
            : base()
        {
        }

        #endregion
    }
}
