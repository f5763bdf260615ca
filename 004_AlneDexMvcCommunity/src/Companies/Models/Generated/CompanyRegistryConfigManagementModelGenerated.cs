/*
 * Abstract generated bases for the company registry configuration management model, its validator,
 * and its wrapper and collection node types. The model constructor builds a fixed tree. It records
 * the optional init action and perspective, names the root node, creates each sub-element node,
 * registers it with AddChildNode and then installs the validator. Public getters expose the
 * sub-elements, while protected setters only swap the backing field. IsDirty combines the base
 * flag with every child's flag, so a change anywhere in the tree marks the whole model dirty.
 */
using System;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Localization.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    [Serializable]
    public abstract class CompanyRegistryConfigManagementModelGenerated : MVCInstanceModelBase
    {
        #region Private / protected state properties

        /// <summary>
        /// Holds the value given to the constructor or setter, possibly null. The InitAction getter
        /// replaces null with Index the first time it is read.
        /// </summary>
        private CompanyRegistryConfigManagementInitActionEnum? _initAction;

        /// <summary>
        /// Kept nullable so that "no perspective given" stays distinct from Default. The
        /// CurrentPerspective getter maps null to Default without storing it.
        /// </summary>
        private CompanyRegistryConfigManagementPerspectiveEnum? _enumCurrentPerspective;

        private List<String> availableScreenCodes;

        #endregion Private / protected state properties

        #region Public properties

        public CompanyRegistryConfigManagementInitActionEnum InitAction
        {
            get
            {
                // Lazy default. For a model built with a null init action, the first read returns
                // Index and also writes Index into the field, so from then on the field is
                // non-null even though nothing assigned it.
                if (!_initAction.HasValue)
                {
                    _initAction = CompanyRegistryConfigManagementInitActionEnum.Index;
                }
                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }

        public CompanyRegistryConfigManagementPerspectiveEnum CurrentPerspective
        {
            get
            {
                // Unlike InitAction, reading here never writes the field. With a null perspective,
                // every read returns Default and _enumCurrentPerspective stays null.
                return _enumCurrentPerspective.HasValue ? _enumCurrentPerspective.Value : CompanyRegistryConfigManagementPerspectiveEnum.Default;
            }
            set
            {
                _enumCurrentPerspective = value;
            }
        }

        #region Sub-elements

        /// <summary>
        /// The sub-element properties are virtual, but IsDirty reads the private fields directly.
        /// An override that returns a different node therefore does not change what IsDirty
        /// inspects.
        /// </summary>
        public virtual CompanyRegistryConfigSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult
        {
            get
            {
                return this._matchingResult;
            }

            // Like every sub-element setter, this only replaces the field and does not call
            // AddChildNode. A node assigned after construction is not registered as a child unless
            // the caller also adds it, and the node it replaces is not removed.
            protected set
            {
                this._matchingResult = value;
            }
        }

        public virtual CompanyRegistryConfigSearchQueryParametersModelValueNode SearchCriteria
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

        public virtual BooleanValueNode DisplayAdvancedParams
        {
            get
            {
                return this._displayAdvancedParams;
            }

            protected set
            {
                this._displayAdvancedParams = value;
            }
        }

        public virtual BooleanValueNode SearchExecuted
        {
            get
            {
                return this._searchExecuted;
            }

            protected set
            {
                this._searchExecuted = value;
            }
        }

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

        public virtual Int32ValueNode CurrentPagingStyle
        {
            get
            {
                return this._currentPagingStyle;
            }

            protected set
            {
                this._currentPagingStyle = value;
            }
        }

        public virtual BooleanValueNode CustomSearchMode
        {
            get
            {
                return this._customSearchMode;
            }

            protected set
            {
                this._customSearchMode = value;
            }
        }

        public virtual FolderModelValueNode SelectedFolder
        {
            get
            {
                return this._selectedFolder;
            }

            protected set
            {
                this._selectedFolder = value;
            }
        }

        public virtual StringValueNode PortalCodeText
        {
            get
            {
                return this._portalCodeText;
            }

            protected set
            {
                this._portalCodeText = value;
            }
        }

        public virtual KeyValuePairModelValueNodeCollectionValueNode PortalCodeAutoCompleteDatasource
        {
            get
            {
                return this._portalCodeAutoCompleteDatasource;
            }

            protected set
            {
                this._portalCodeAutoCompleteDatasource = value;
            }
        }

        public virtual BaseStateValueNodeCollection BaseStates
        {
            get
            {
                return this._baseStates;
            }

            protected set
            {
                this._baseStates = value;
            }
        }

        public virtual FolderModelValueNodeCollectionValueNode ExtraFolders
        {
            get
            {
                return this._extraFolders;
            }

            protected set
            {
                this._extraFolders = value;
            }
        }

        public virtual QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult
        {
            get
            {
                return this._customQueryResult;
            }

            protected set
            {
                this._customQueryResult = value;
            }
        }

        public virtual QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns
        {
            get
            {
                return this._customQueryColumns;
            }

            protected set
            {
                this._customQueryColumns = value;
            }
        }

        #endregion Sub-elements
        #endregion Public properties

        #region Private / protected property state fields

        /// <summary>
        /// Backing fields for the sub-element properties. The constructor fills every one, and
        /// IsDirty dereferences each without a null check, so each must stay non-null for that
        /// getter to work.
        /// </summary>
        private CompanyRegistryConfigSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult;

        private CompanyRegistryConfigSearchQueryParametersModelValueNode _searchCriteria;

        private BooleanValueNode _displayAdvancedParams;

        private BooleanValueNode _searchExecuted;

        private Int32ValueNode _pageNumber;

        private Int32ValueNode _startIndex;

        private Int32ValueNode _endIndex;

        private Int32ValueNode _currentPagingStyle;

        private BooleanValueNode _customSearchMode;

        private FolderModelValueNode _selectedFolder;

        private StringValueNode _portalCodeText;

        private KeyValuePairModelValueNodeCollectionValueNode _portalCodeAutoCompleteDatasource;

        private BaseStateValueNodeCollection _baseStates;

        private FolderModelValueNodeCollectionValueNode _extraFolders;

        private QueryResultRowModelValueNodeCollectionValueNode _customQueryResult;

        private QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns;

        #endregion Private / protected property state fields
        #region Constructor

        /// <summary>
        /// A null initAction or initPerspective is stored unchanged, which leaves the defaults to
        /// the property getters.
        /// </summary>
        public CompanyRegistryConfigManagementModelGenerated(CompanyRegistryConfigManagementInitActionEnum? initAction, CompanyRegistryConfigManagementPerspectiveEnum? initPerspective)
            : base()
        {
            this._initAction = initAction;
            this._enumCurrentPerspective = initPerspective;
            // Identifies this instance as the tree's root under a fixed name, with Owner pointing
            // back at the model itself.
            this.NodeId = new NodeIdentifier
            {
                Name = "CompanyRegistryConfigManagementModel",
                Owner = this,
            };

            #region Model root nodes
            // Each of the sixteen sub-elements starts as a freshly constructed node and is
            // registered right after it is assigned. Adding a sub-element means adding a field, a
            // property, one such pair here and a term in IsDirty.
            this.MatchingResult = new CompanyRegistryConfigSearchQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(this.MatchingResult);
            this.SearchCriteria = new CompanyRegistryConfigSearchQueryParametersModelValueNode();
            this.AddChildNode(this.SearchCriteria);
            this.DisplayAdvancedParams = new BooleanValueNode();
            this.AddChildNode(this.DisplayAdvancedParams);
            this.SearchExecuted = new BooleanValueNode();
            this.AddChildNode(this.SearchExecuted);
            this.PageNumber = new Int32ValueNode();
            this.AddChildNode(this.PageNumber);
            this.StartIndex = new Int32ValueNode();
            this.AddChildNode(this.StartIndex);
            this.EndIndex = new Int32ValueNode();
            this.AddChildNode(this.EndIndex);
            this.CurrentPagingStyle = new Int32ValueNode();
            this.AddChildNode(this.CurrentPagingStyle);
            this.CustomSearchMode = new BooleanValueNode();
            this.AddChildNode(this.CustomSearchMode);
            this.SelectedFolder = new FolderModelValueNode();
            this.AddChildNode(this.SelectedFolder);
            this.PortalCodeText = new StringValueNode();
            this.AddChildNode(this.PortalCodeText);
            this.PortalCodeAutoCompleteDatasource = new KeyValuePairModelValueNodeCollectionValueNode();
            this.AddChildNode(this.PortalCodeAutoCompleteDatasource);
            this.BaseStates = new BaseStateValueNodeCollection();
            this.AddChildNode(this.BaseStates);
            this.ExtraFolders = new FolderModelValueNodeCollectionValueNode();
            this.AddChildNode(this.ExtraFolders);
            this.CustomQueryResult = new QueryResultRowModelValueNodeCollectionValueNode();
            this.AddChildNode(this.CustomQueryResult);
            this.CustomQueryColumns = new QueryResultColumnModelValueNodeCollectionValueNode();
            this.AddChildNode(this.CustomQueryColumns);
            // Installed only after all children are registered. It is a new concrete validator
            // whose behaviour comes entirely from its generated base.
            this.Validator = new CompanyRegistryConfigManagementModelValidator();
            #endregion Model root nodes
        }

        #endregion Constructor
        #region Validate
        /// <summary>
        /// True when the base reports dirty or any of the sixteen children does. Because || stops
        /// at the first true, a dirty SearchCriteria, for example, means the children after it are
        /// not queried. A child added in the constructor but left out of this chain would never
        /// affect the result.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty
                      || this._matchingResult.IsDirty
                      || this._searchCriteria.IsDirty
                      || this._displayAdvancedParams.IsDirty
                      || this._searchExecuted.IsDirty
                      || this._pageNumber.IsDirty
                      || this._startIndex.IsDirty
                      || this._endIndex.IsDirty
                      || this._currentPagingStyle.IsDirty
                      || this._customSearchMode.IsDirty
                      || this._selectedFolder.IsDirty
                      || this._portalCodeText.IsDirty
                      || this._portalCodeAutoCompleteDatasource.IsDirty
                      || this._baseStates.IsDirty
                      || this._extraFolders.IsDirty
                      || this._customQueryResult.IsDirty
                      || this._customQueryColumns.IsDirty;
            }
        }
        #endregion Validate
    }
    [Serializable]
    public abstract class CompanyRegistryConfigManagementModelValidatorGenerated : NodeValidator<CompanyRegistryConfigManagementModel>
    {
        protected CompanyRegistryConfigManagementModelValidatorGenerated()
            : base()
        {
            //Do nothing...
        }

        /// <summary>
        /// Performs no checks: bSuccess starts true and is returned unchanged, so any node passes
        /// this override.
        /// </summary>
        protected override bool OnValidate(CompanyRegistryConfigManagementModel node)
        {
            bool bSuccess = true;
            return bSuccess;
        }
    }

    #region CompanyRegistryConfigManagementModel collections generated

    /// <summary>
    /// Value-node wrapper around a single model instance. The two constructors differ only in
    /// whether an instance is handed to the base.
    /// </summary>
    [Serializable]
    public abstract class CompanyRegistryConfigManagementModelValueNodeGenerated : MVCModelValueNodeBase<CompanyRegistryConfigManagementModel>
    {
        #region Constructors

        public CompanyRegistryConfigManagementModelValueNodeGenerated()
            : base()
        {
            //Do nothing...
        }

        public CompanyRegistryConfigManagementModelValueNodeGenerated(CompanyRegistryConfigManagementModel value)
            : base(value)
        {
            //Do nothing...
        }

        #endregion Constructors
    }

    /// <summary>
    /// Collection base typed on the model through NodeBase. It adds no members, and its only
    /// constructor is protected, so the concrete subclass is the one instantiated.
    /// </summary>
    [Serializable]
    public abstract class CompanyRegistryConfigManagementModelCollectionGenerated : NodeBase<CompanyRegistryConfigManagementModel>
    {
        protected CompanyRegistryConfigManagementModelCollectionGenerated()
            : base()
        {
            //Do nothing...
        }
    }

    /// <summary>
    /// Collection node whose items are model value nodes. The two type arguments tie the item
    /// wrapper type to the model type it wraps.
    /// </summary>
    [Serializable]
    public abstract class CompanyRegistryConfigManagementModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<CompanyRegistryConfigManagementModelValueNode,
        CompanyRegistryConfigManagementModel>
    {
        protected CompanyRegistryConfigManagementModelValueNodeCollectionValueNodeGenerated()
            : base()
        {
            //Do nothing...
        }
    }
    #endregion CompanyRegistryConfigManagementModel collections generated
}
