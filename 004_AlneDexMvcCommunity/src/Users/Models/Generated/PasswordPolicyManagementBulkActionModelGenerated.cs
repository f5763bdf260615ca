/*
 * Holds the state of the password policy bulk-action model as a tree of value nodes. These cover
 * search criteria and matching results, paging and custom-search values, folder, portal,
 * marketplace and company data, base states, custom query rows and columns, the selected Int64
 * values and a sort order. The constructor records the init action and perspective, gives the node
 * a NodeIdentifier, creates each of the 20 child nodes and registers it with AddChildNode, then
 * attaches the bulk-action validator. IsDirty reports a change when the base node or any of those
 * 20 children is dirty. InitAction and CurrentPerspective are nullable enums with fallbacks and
 * sit outside the child tree.
 */
namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    using System;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using global::System.Collections.Specialized;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.Exceptions;
    using global::AlneDex.Mvc.Community.Administration.Models;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using global::AlneDex.CertificateValidator.Client;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using global::System.Reflection;
    
    
    [System.Serializable()]
    public abstract partial class PasswordPolicyManagementBulkActionModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase
    {
        
        /// <summary>
        /// The constructor stores whatever initAction is passed, including null. The InitAction
        /// getter replaces a null here with Activate on its first read.
        /// </summary>
        private System.Nullable<PasswordPolicyManagementBulkActionInitActionEnum> _initAction;
        
        private System.Collections.Generic.List<string> availableScreenCodes;
        
        /// <summary>
        /// _matchingResult through _resultListSortOrder hold the 20 child nodes. Each is created
        /// and passed to AddChildNode once in the constructor, and each is read by IsDirty without
        /// a null check.
        /// </summary>
        private PasswordPolicySearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult;
        
        private PasswordPolicySearchQueryParametersModelValueNode _searchCriteria;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _displayAdvancedParams;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _searchExecuted;
        
        /// <summary>
        /// _pageNumber, _startIndex and _endIndex are independent Int32 nodes. Nothing in this
        /// class, or in the generated validator (which accepts every node), ties one of them to the
        /// others.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _pageNumber;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _startIndex;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _endIndex;
        
        /// <summary>
        /// The paging style is held as a plain Int32 node, not as an enum, so any integer can be
        /// stored.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _currentPagingStyle;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _customSearchMode;
        
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode _selectedFolder;
        
        private global::AlneDex.Mvc.Community.Administration.Models.PortalModelValueNodeCollectionValueNode _portals;
        
        /// <summary>
        /// The field type is named without a namespace and resolves through the using directives.
        /// The constructor builds it from AlneDex.Mvc.Community.Administration.Models.
        /// </summary>
        private MarketplaceConfigurationModelValueNodeCollectionValueNode _marketplaceConfigurations;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _companyText;
        
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode _companyAutoCompleteDatasource;
        
        /// <summary>
        /// Unlike the other collection children, this type's name has no
        /// ValueNodeCollectionValueNode suffix. It is still created, registered and counted by
        /// IsDirty like the rest.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNodeCollection _baseStates;
        
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode _extraFolders;
        
        private QueryResultRowModelValueNodeCollectionValueNode _customQueryResult;
        
        private QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection _passwordPolicysSelected;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _resultListSortOrder;
        
        /// <summary>
        /// The explicit default initializer is null, the same as the field's default, and the
        /// constructor then overwrites it with initPerspective.
        /// </summary>
        private System.Nullable<PasswordPolicyManagementBulkActionPerspectiveEnum> _enumCurrentPerspective = default(System.Nullable<PasswordPolicyManagementBulkActionPerspectiveEnum>);
        
        /// <summary>
        /// Both arguments may be null. A null initAction is resolved lazily by InitAction, and a
        /// null initPerspective by CurrentPerspective. Example: passing null, null gives InitAction
        /// Activate and CurrentPerspective Default.
        /// </summary>
        public PasswordPolicyManagementBulkActionModelGenerated(System.Nullable<PasswordPolicyManagementBulkActionInitActionEnum> initAction, System.Nullable<PasswordPolicyManagementBulkActionPerspectiveEnum> initPerspective)
        {
            // Enum arguments are stored as given without range checks, so an undefined numeric
            // enum value passes through unchanged.
            this._initAction = initAction;
            this._enumCurrentPerspective = initPerspective;
            // The identifier name is a fixed string, so every instance, including those of derived
            // classes, carries the same name, and only Owner differs per instance.
            Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeIdentifier nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeIdentifier();
            nodeId.Name = "PasswordPolicyManagementBulkActionModel";
            nodeId.Owner = this;
            this.NodeId = nodeId;
            // Each child is assigned through its property and then passed to AddChildNode by
            // reading that property back. If a pair is dropped or its two steps are swapped,
            // AddChildNode receives null or IsDirty later dereferences a null field.
            this.MatchingResult = new global::AlneDex.Mvc.Community.Users.Models.PasswordPolicySearchQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(this.MatchingResult);
            this.SearchCriteria = new global::AlneDex.Mvc.Community.Users.Models.PasswordPolicySearchQueryParametersModelValueNode();
            this.AddChildNode(this.SearchCriteria);
            this.DisplayAdvancedParams = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(this.DisplayAdvancedParams);
            this.SearchExecuted = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(this.SearchExecuted);
            this.PageNumber = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(this.PageNumber);
            this.StartIndex = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(this.StartIndex);
            this.EndIndex = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(this.EndIndex);
            this.CurrentPagingStyle = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(this.CurrentPagingStyle);
            this.CustomSearchMode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(this.CustomSearchMode);
            this.SelectedFolder = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode();
            this.AddChildNode(this.SelectedFolder);
            this.Portals = new global::AlneDex.Mvc.Community.Administration.Models.PortalModelValueNodeCollectionValueNode();
            this.AddChildNode(this.Portals);
            this.MarketplaceConfigurations = new global::AlneDex.Mvc.Community.Administration.Models.MarketplaceConfigurationModelValueNodeCollectionValueNode();
            this.AddChildNode(this.MarketplaceConfigurations);
            this.CompanyText = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.CompanyText);
            this.CompanyAutoCompleteDatasource = new Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode();
            this.AddChildNode(this.CompanyAutoCompleteDatasource);
            this.BaseStates = new Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNodeCollection();
            this.AddChildNode(this.BaseStates);
            this.ExtraFolders = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode();
            this.AddChildNode(this.ExtraFolders);
            this.CustomQueryResult = new Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode();
            this.AddChildNode(this.CustomQueryResult);
            this.CustomQueryColumns = new Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode();
            this.AddChildNode(this.CustomQueryColumns);
            this.PasswordPolicysSelected = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection();
            this.AddChildNode(this.PasswordPolicysSelected);
            this.ResultListSortOrder = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.ResultListSortOrder);
            // The validator is attached only after all children exist. Its generated OnValidate
            // returns true for every node.
            this.Validator = new global::AlneDex.Mvc.Community.Users.Models.PasswordPolicyManagementBulkActionModelValidator();
        }
        
        /// <summary>
        /// Lazy default: the first read of a null field writes Activate back. The setter takes a
        /// non-nullable value, so once the field holds a value it never returns to null.
        /// </summary>
        public PasswordPolicyManagementBulkActionInitActionEnum InitAction
        {
            get
            {
                if ((this._initAction == null))
                {
                    this._initAction = PasswordPolicyManagementBulkActionInitActionEnum.Activate;
                }
                return this._initAction.Value;
            }
            set
            {
                this._initAction = value;
            }
        }
        
        /// <summary>
        /// Unlike InitAction, a null field is not written back. Every read returns Default while
        /// the field stays null, and after a set, reads return the stored value.
        /// </summary>
        public PasswordPolicyManagementBulkActionPerspectiveEnum CurrentPerspective
        {
            get
            {
                if ((this._enumCurrentPerspective == null))
                {
                    return PasswordPolicyManagementBulkActionPerspectiveEnum.Default;
                }
                return this._enumCurrentPerspective.Value;
            }
            set
            {
                this._enumCurrentPerspective = value;
            }
        }
        
        /// <summary>
        /// This setter and those of the other child-node properties are protected and only store
        /// the reference; none calls AddChildNode. A node swapped in by a subclass is therefore not
        /// registered as the constructor's nodes are, though IsDirty reads the new node.
        /// </summary>
        public virtual PasswordPolicySearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult
        {
            get
            {
                return this._matchingResult;
            }
            protected set
            {
                this._matchingResult = value;
            }
        }
        
        /// <summary>
        /// This is a single value node of search parameters, whereas MatchingResult is a collection
        /// node.
        /// </summary>
        public virtual PasswordPolicySearchQueryParametersModelValueNode SearchCriteria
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
        /// The initial value of this Boolean node, like SearchExecuted and CustomSearchMode, comes
        /// from BooleanValueNode's parameterless constructor; this class sets none.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode DisplayAdvancedParams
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
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode SearchExecuted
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
        
        /// <summary>
        /// The initial values of the Int32 nodes likewise come from Int32ValueNode's parameterless
        /// constructor, and no starting page is set here.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode PageNumber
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
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode StartIndex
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
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode EndIndex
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
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode CurrentPagingStyle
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
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode CustomSearchMode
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
        
        /// <summary>
        /// SelectedFolder is a single FolderModelValueNode, while ExtraFolders is a collection of
        /// folder nodes. The two are independent children and are not kept in step.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode SelectedFolder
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
        
        /// <summary>
        /// This collection node is built from the administration models and, like the others,
        /// starts as whatever its parameterless constructor produces.
        /// </summary>
        public virtual global::AlneDex.Mvc.Community.Administration.Models.PortalModelValueNodeCollectionValueNode Portals
        {
            get
            {
                return this._portals;
            }
            protected set
            {
                this._portals = value;
            }
        }
        
        public virtual MarketplaceConfigurationModelValueNodeCollectionValueNode MarketplaceConfigurations
        {
            get
            {
                return this._marketplaceConfigurations;
            }
            protected set
            {
                this._marketplaceConfigurations = value;
            }
        }
        
        /// <summary>
        /// CompanyText and CompanyAutoCompleteDatasource are separate children: a string node and a
        /// collection of key-value pair nodes. This class does not fill one from the other.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CompanyText
        {
            get
            {
                return this._companyText;
            }
            protected set
            {
                this._companyText = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode CompanyAutoCompleteDatasource
        {
            get
            {
                return this._companyAutoCompleteDatasource;
            }
            protected set
            {
                this._companyAutoCompleteDatasource = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNodeCollection BaseStates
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
        
        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode ExtraFolders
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
        
        /// <summary>
        /// CustomQueryResult and CustomQueryColumns, built from the query-builder models, are
        /// separate nodes, and nothing here keeps the rows matched to the columns.
        /// </summary>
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
        
        /// <summary>
        /// Holds any number of Int64 values. How duplicates and order are handled is left to
        /// Int64ValueNodeCollection, not this class.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection PasswordPolicysSelected
        {
            get
            {
                return this._passwordPolicysSelected;
            }
            protected set
            {
                this._passwordPolicysSelected = value;
            }
        }
        
        /// <summary>
        /// The sort order is a plain string node, and its format is not checked here or by the
        /// generated validator.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ResultListSortOrder
        {
            get
            {
                return this._resultListSortOrder;
            }
            protected set
            {
                this._resultListSortOrder = value;
            }
        }
        
        /// <summary>
        /// Indicate wheather or not this node has changes
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // The || chain stops at the first dirty node, so later children are not read once
                // one reports a change. A new child must be added here as well as in the
                // constructor, or this override does not report its changes. InitAction and
                // CurrentPerspective are not part of this chain.
                return (base.IsDirty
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
                    || this._portals.IsDirty
                    || this._marketplaceConfigurations.IsDirty
                    || this._companyText.IsDirty
                    || this._companyAutoCompleteDatasource.IsDirty
                    || this._baseStates.IsDirty
                    || this._extraFolders.IsDirty
                    || this._customQueryResult.IsDirty
                    || this._customQueryColumns.IsDirty
                    || this._passwordPolicysSelected.IsDirty
                    || this._resultListSortOrder.IsDirty);
            }
        }
    }
}
