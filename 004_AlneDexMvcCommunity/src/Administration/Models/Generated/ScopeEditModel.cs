/*
 * Defines the abstract bases for a scope edit view model, structured as a tree of value nodes.
 * Besides a horizontal language node, three string selection nodes and the scope criteria results,
 * it holds collection nodes for all markets, portals and companies, presumably the choices the
 * selections are made from. The constructor creates each of the eight child nodes and attaches it
 * in a fixed order, then sets the validator. IsDirty reports a change if the base or any child is
 * dirty. Companion abstract bases add a single-value wrapper node for the model, a collection node
 * and a collection of wrapper nodes, and each of them only forwards to its library base
 * constructor.
 */
using AlneDex.Mvc.Community.Administration.Models.Generated;
using AlneDex.Mvc.Community.Companies.Models;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.Translator.Mvc.Core.Models;

using System;
using System.Collections.Generic;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    [Serializable()]
    public abstract class ScopeEditModelGenerated : MVCInstanceModelBase
    {
        // Intialize Actions
        private ScopeEditInitActionEnum? _initAction = null;

        // Initialize Perspectives
        private ScopeEditPerspectiveEnum? _enumCurrentPerspective = null;

        // Lists and data
        private List<string> availableScreenCodes = null;

        private HorizontalLanguageModelValueNode _horizontalLanguageToConfigure;
        private MarketModelValueNodeCollectionValueNode _allMarkets;
        private PortalModelValueNodeCollectionValueNode _allPortals;
        private CompanyModelValueNodeCollectionValueNode _allCompanies;
        private StringValueNode _selectedMarket;
        private StringValueNode _selectedPortal;
        private StringValueNode _selectedCompany;
        private ScopeCriteriaModelValueNodeCollectionValueNode _scopeCriteriaResults;

        /// <summary>
        /// A missing action defaults to Update rather than the Index used by the display model, and
        /// the getter writes that default into the field, so it sticks.
        /// </summary>
        public ScopeEditInitActionEnum InitAction
        {
            get
            {
                if (!_initAction.HasValue) _initAction = ScopeEditInitActionEnum.Update;
                return _initAction.Value;
            }

            set
            {
                _initAction = value;
            }
        }

        /// <summary>
        /// The Default perspective is returned without being stored, so the field remains null
        /// until a caller assigns a perspective.
        /// </summary>
        public ScopeEditPerspectiveEnum CurrentPerspective
        {
            get
            {
                if (!_enumCurrentPerspective.HasValue) return ScopeEditPerspectiveEnum.Default;
                return _enumCurrentPerspective.Value;
            }

            set
            {
                _enumCurrentPerspective = value;
            }
        }

        /// <summary>
        /// This and the node properties below expose read access publicly. The protected setters
        /// only replace the field and do not register the new node as a child.
        /// </summary>
        public virtual HorizontalLanguageModelValueNode HorizontalLanguageToConfigure
        {
            get
            {
                return _horizontalLanguageToConfigure;
            }

            protected set
            {
                _horizontalLanguageToConfigure = value;
            }
        }

        /// <summary>
        /// Collection node for the market list; AllPortals and AllCompanies below follow the same
        /// pattern for portals and companies.
        /// </summary>
        public virtual MarketModelValueNodeCollectionValueNode AllMarkets
        {
            get
            {
                return _allMarkets;
            }

            protected set
            {
                _allMarkets = value;
            }
        }

        public virtual PortalModelValueNodeCollectionValueNode AllPortals
        {
            get
            {
                return _allPortals;
            }

            protected set
            {
                _allPortals = value;
            }
        }

        public virtual CompanyModelValueNodeCollectionValueNode AllCompanies
        {
            get
            {
                return _allCompanies;
            }

            protected set
            {
                _allCompanies = value;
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
        /// The OR short-circuits, so the remaining children are not queried once any earlier flag
        /// is true. Every child field is dereferenced directly, so a null assigned through a
        /// protected setter would throw NullReferenceException when evaluation reaches it.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty ||
                        _horizontalLanguageToConfigure.IsDirty ||
                        _allMarkets.IsDirty ||
                        _allPortals.IsDirty ||
                        _allCompanies.IsDirty ||
                        _selectedMarket.IsDirty ||
                        _selectedPortal.IsDirty ||
                        _selectedCompany.IsDirty ||
                        _scopeCriteriaResults.IsDirty;
            }
        }

        /// <summary>
        /// Either argument may be null, so the getter defaults apply. All eight child nodes are
        /// created here before AddChildNode is called on each, so the properties hold instances by
        /// the time construction ends.
        /// </summary>
        public ScopeEditModelGenerated(ScopeEditInitActionEnum? initAction, ScopeEditPerspectiveEnum? initPerspective)
            : base()
        {
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;
            // The fixed name "ScopeEditModel" and the owner reference identify this instance
            // within the node tree.
            NodeId = new NodeIdentifier() { Name = "ScopeEditModel", Owner = this };

            HorizontalLanguageToConfigure = new HorizontalLanguageModelValueNode();
            AddChildNode(HorizontalLanguageToConfigure);

            AllMarkets = new MarketModelValueNodeCollectionValueNode();
            AddChildNode(AllMarkets);

            AllPortals = new PortalModelValueNodeCollectionValueNode();
            AddChildNode(AllPortals);

            AllCompanies = new CompanyModelValueNodeCollectionValueNode();
            AddChildNode(AllCompanies);

            SelectedMarket = new StringValueNode();
            AddChildNode(SelectedMarket);

            SelectedPortal = new StringValueNode();
            AddChildNode(SelectedPortal);

            SelectedCompany = new StringValueNode();
            AddChildNode(SelectedCompany);

            ScopeCriteriaResults = new ScopeCriteriaModelValueNodeCollectionValueNode();
            AddChildNode(ScopeCriteriaResults);

            // The validator is set after every child node has been added.
            Validator = new ScopeEditModelValidator();
        }


    }

    [Serializable()]
    public abstract class ScopeEditModelValidatorGenerated : NodeValidator<ScopeEditModel>
    {
        /// <summary>
        /// Returns true without inspecting the node; NodeValidator decides how that value is
        /// treated.
        /// </summary>
        protected override bool OnValidate(ScopeEditModel node)
        {
            bool blnIsError = true;
            return blnIsError;
        }
    }

    /// <summary>
    /// Holds a ScopeEditModel as the value of one tree node. The constructor without arguments
    /// leaves the value to the library base.
    /// </summary>
    [Serializable()]
    public abstract class ScopeEditModelValueNodeGenerated : MVCModelValueNodeBase<ScopeEditModel>
    {
        #region Constructors

        public ScopeEditModelValueNodeGenerated()
            : base()
        {
        }

        public ScopeEditModelValueNodeGenerated(ScopeEditModel value)
            : base(value)
        {
        }

        #endregion
    }

    /// <summary>
    /// Only a derived class can create this collection, because its constructor is protected.
    /// </summary>
    [Serializable()]
    public abstract class ScopeEditModelCollectionGenerated : NodeBase<ScopeEditModel>
    {
        #region Constructors

        protected ScopeEditModelCollectionGenerated()
            : base()
        {
        }

        #endregion
    }

    /// <summary>
    /// A collection of ScopeEditModelValueNode items, each wrapping a ScopeEditModel. The
    /// constructor is protected, so it is created through a derived class.
    /// </summary>
    [Serializable()]
    public abstract class ScopeEditModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ScopeEditModelValueNode, ScopeEditModel>
    {
        #region Constructors

        protected ScopeEditModelValueNodeCollectionValueNodeGenerated()
            : base()
        {
        }

        #endregion
    }
}
