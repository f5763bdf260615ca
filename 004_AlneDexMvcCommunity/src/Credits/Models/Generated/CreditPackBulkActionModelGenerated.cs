/*
 * Abstract base for the bulk-action model: it keeps the requested init action and perspective and
 * builds a fixed set of eight child value nodes, from MatchingResults through the paging nodes
 * StartIndex, EndIndex and PageNumber. The constructor creates each child, stores it in its field,
 * passes it to AddChildNode and only then installs a CreditPackBulkActionModelValidator, so every
 * child property is set once construction ends. InitAction and CurrentPerspective fall back to
 * defaults when no value was supplied, and IsDirty reports a change when the base or any child is
 * dirty.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

using Fenlalio.CommonLibrary.MvcBase.Common.Models;

using Fenlalio.CommonLibrary.MvcLib.Models.TreeNodes;

namespace AlneDex.Mvc.Community.Credits.Models.Generated
{
    [Serializable]
    public abstract class CreditPackBulkActionModelGenerated : MVCInstanceModelBase
    {
        #region Attributes

        /// <summary>
        /// Null until given by the constructor or setter; the InitAction getter writes Activate
        /// into it on the first read that finds it empty.
        /// </summary>
        private CreditPackBulkActionInitActionEnum? _initAction;

        /// <summary>
        /// Unlike _initAction, this field is never filled with a default by its getter, so it stays
        /// null until a perspective is passed in or set.
        /// </summary>
        private Nullable<CreditPackBulkActionPerspectiveEnum> _enumCurrentPerspective = null;

        #endregion Attributes

        #region Children

        /// <summary>
        /// Each child field is assigned once in the constructor; IsDirty dereferences all eight
        /// fields directly, so a null child would make that getter throw.
        /// </summary>
        private CreditPackSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResults;

        private Int64ValueNodeCollection _selectedMatchingResults;

        private CreditPackSearchQueryParametersModelValueNode _searchCriteria;

        private CreditPackTypeValueNodeCollection _creditPackTypes;

        private BooleanValueNode _displayAdvancedParameters;

        private Int32ValueNode _startIndex;

        private Int32ValueNode _endIndex;

        private Int32ValueNode _pageNumber;

        #endregion Children

        #region Constructors

        /// <summary>
        /// Both arguments may be null; they are stored unchanged and only turned into defaults when
        /// the corresponding property is read.
        /// </summary>
        public CreditPackBulkActionModelGenerated(Nullable<CreditPackBulkActionInitActionEnum> initAction, Nullable<CreditPackBulkActionPerspectiveEnum> initPerspective)
        {
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;

            // define NodeId as CreditPackBulkActionModel
            this.NodeId = new NodeIdentifier() { Name = "CreditPackBulkActionModel", Owner = this };

            // instantiate children
            MatchingResults = new CreditPackSearchQueryResultSetModelValueNodeCollectionValueNode();
            // Each node goes both into its typed property and into AddChildNode; the protected
            // setters only change the field and never call AddChildNode, so replacing a child
            // later leaves the instance passed here in place.
            this.AddChildNode(MatchingResults);
            SelectedMatchingResults = new Int64ValueNodeCollection();
            this.AddChildNode(SelectedMatchingResults);
            SearchCriteria = new CreditPackSearchQueryParametersModelValueNode();
            this.AddChildNode(SearchCriteria);
            CreditPackTypes = new CreditPackTypeValueNodeCollection();
            this.AddChildNode(CreditPackTypes);
            DisplayAdvancedParameters = new BooleanValueNode();
            this.AddChildNode(DisplayAdvancedParameters);
            // StartIndex, EndIndex and PageNumber begin as new Int32ValueNode instances; no paging
            // values are assigned here.
            StartIndex = new Int32ValueNode();
            this.AddChildNode(StartIndex);
            EndIndex = new Int32ValueNode();
            this.AddChildNode(EndIndex);
            PageNumber = new Int32ValueNode();
            this.AddChildNode(PageNumber);

            // set the validator instance.
            this.Validator = new CreditPackBulkActionModelValidator();
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// InitAction property which initiates the model with the calling action
        /// </summary>
        public CreditPackBulkActionInitActionEnum InitAction
        {
            // The default is stored, not just returned: constructing with a null initAction and
            // reading InitAction twice yields Activate both times, and the field then holds
            // Activate.
            get
            {
                if (!this._initAction.HasValue)
                {
                    this._initAction = CreditPackBulkActionInitActionEnum.Activate;
                }

                return this._initAction.Value;
            }
            // Assigning a value replaces any Activate default stored by an earlier read.
            set
            {
                this._initAction = value;
            }
        }

        /// <summary>
        /// CurrentPerspective property which indicates the current perspective of the model
        /// </summary>
        public CreditPackBulkActionPerspectiveEnum CurrentPerspective
        {
            // Returns Default for a null field without writing it back, so an unset perspective
            // stays null and keeps yielding Default until the setter runs.
            get
            {
                if (!this._enumCurrentPerspective.HasValue)
                {
                    return CreditPackBulkActionPerspectiveEnum.Default;
                }

                return this._enumCurrentPerspective.Value;
            }
            set
            {
                this._enumCurrentPerspective = value;
            }
        }

        /// <summary>
        /// MatchingResults value node property
        /// </summary>
        public virtual CreditPackSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResults
        {
            get
            {
                return this._matchingResults;
            }
            // Only derived classes can swap this node, and doing so bypasses AddChildNode.
            protected set
            {
                this._matchingResults = value;
            }
        }

        /// <summary>
        /// SelectedMatchingResults value node collection property
        /// </summary>
        public virtual Int64ValueNodeCollection SelectedMatchingResults
        {
            get
            {
                return this._selectedMatchingResults;
            }
            protected set
            {
                this._selectedMatchingResults = value;
            }
        }

        /// <summary>
        /// SearchCriteria value node property
        /// </summary>
        public virtual CreditPackSearchQueryParametersModelValueNode SearchCriteria
        {
            get
            {
                return this._searchCriteria;
            }
            protected set
            {
                this._searchCriteria = value;
            }
        }

        /// <summary>
        /// CreditPackTypes value node collection property
        /// </summary>
        public virtual CreditPackTypeValueNodeCollection CreditPackTypes
        {
            get
            {
                return this._creditPackTypes;
            }
            protected set
            {
                this._creditPackTypes = value;
            }
        }

        /// <summary>
        /// DisplayAdvancedParameters value node property
        /// </summary>
        public virtual BooleanValueNode DisplayAdvancedParameters
        {
            get
            {
                return this._displayAdvancedParameters;
            }
            protected set
            {
                this._displayAdvancedParameters = value;
            }
        }

        /// <summary>
        /// StartIndex value node property
        /// </summary>
        public virtual Int32ValueNode StartIndex
        {
            get
            {
                return this._startIndex;
            }
            protected set
            {
                this._startIndex = value;
            }
        }

        /// <summary>
        /// EndIndex value node property
        /// </summary>
        public virtual Int32ValueNode EndIndex
        {
            get
            {
                return this._endIndex;
            }
            protected set
            {
                this._endIndex = value;
            }
        }

        /// <summary>
        /// PageNumber value node property
        /// </summary>
        public virtual Int32ValueNode PageNumber
        {
            get
            {
                return this._pageNumber;
            }
            protected set
            {
                this._pageNumber = value;
            }
        }

        #endregion Properties

        #region Overriden members

        /// <summary>
        /// Indicates if any changes were performed on this instance.
        /// </summary>
        public override bool IsDirty
        {
            // The checks short-circuit left to right, starting with base.IsDirty and then the
            // children in constructor order; for example, if only PageNumber changed, the seven
            // earlier checks return false before _pageNumber reports true.
            get
            {
                return base.IsDirty
                     || this._matchingResults.IsDirty
                     || this._selectedMatchingResults.IsDirty
                     || this._searchCriteria.IsDirty
                     || this._creditPackTypes.IsDirty
                     || this._displayAdvancedParameters.IsDirty
                     || this._startIndex.IsDirty
                     || this._endIndex.IsDirty
                     || this._pageNumber.IsDirty
                     ;
            }
        }

        #endregion Overriden members
    }
}
