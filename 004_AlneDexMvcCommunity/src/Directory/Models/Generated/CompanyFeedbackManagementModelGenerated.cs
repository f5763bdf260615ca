namespace AlneDex.Mvc.Community.Directory.Models.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using Newtonsoft.Json;
    using System.Linq;
    using System;

    /// <summary>
    /// CompanyFeedbackManagementModel class generated definition.
    /// 
    /// <para>Class generated on: 10.06.2020 9:44:28</para>
    /// <para>Generated from schema version: 12.7.2.449</para>
    /// </summary>
    [Serializable()]
    public abstract class CompanyFeedbackManagementModelGenerated : MVCInstanceModelBase
    {
        private System.Nullable<CompanyFeedbackManagementInitActionEnum> _initAction = null;
        /// <summary>
        /// Gets or sets the value of the initial call action of the controller.
        /// </summary>
        /// <value>The value of the init action of the model.</value>
        public CompanyFeedbackManagementInitActionEnum InitAction
        {
            get
            {
                // A null init action, whether passed to the constructor or set at no point,
                // becomes Index the first time it is read.
                if ((_initAction == null))
                {
                    // The default is written back into the field, so later reads return Index
                    // without repeating the check and the field stays non-null from then on.
                    _initAction = CompanyFeedbackManagementInitActionEnum.Index;
                }
                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the current perspective of the model.
        /// </summary>
        /// <value>The value of the current perspective of the model.</value>
        public CompanyFeedbackManagementPerspectiveEnum CurrentPerspective
        {
            get
            {
                // Unlike InitAction, the Default perspective is returned without being stored, so
                // the backing field stays null until a value is set explicitly.
                if ((_enumCurrentPerspective == null))
                {
                    return CompanyFeedbackManagementPerspectiveEnum.Default;
                }
                return _enumCurrentPerspective.Value;
            }
            set
            {
                _enumCurrentPerspective = value;
            }
        }

        private System.Collections.Generic.List<string> availableScreenCodes;
        private CompanyFeedbackSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult;
        /// <summary>
        /// Gets the value of the CompanyFeedbackSearchQueryResultSetModelValueNodeCollectionValueNode CompanyCommunication Matching Result
        /// </summary>
        /// <value>CompanyFeedbackSearchQueryResultSetModelValueNodeCollectionValueNode value</value>
        public virtual CompanyFeedbackSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult
        {
            get
            {
                return _matchingResult;
            }
            protected set
            {
                _matchingResult = value;
            }
        }

        private CompanyFeedbackSearchQueryParametersModelValueNode _searchCriteria;
        /// <summary>
        /// Gets the value of the CompanyFeedbackSearchQueryParametersModelValueNode CompanyCommunication Search Criteria
        /// </summary>
        /// <value>CompanyFeedbackSearchQueryParametersModelValueNode value</value>
        public virtual CompanyFeedbackSearchQueryParametersModelValueNode SearchCriteria
        {
            get
            {
                return _searchCriteria;
            }
            protected set
            {
                _searchCriteria = value;
            }
        }

        private BooleanValueNode _displayAdvancedParams;
        /// <summary>
        /// Gets the value of the BooleanValueNode display advanced search parameters
        /// set to true when advanced params are in collapsed mode, false in expanded
        /// </summary>
        /// <value>BooleanValueNode value</value>
        public virtual BooleanValueNode DisplayAdvancedParams
        {
            get
            {
                return _displayAdvancedParams;
            }
            protected set
            {
                _displayAdvancedParams = value;
            }
        }

        private BooleanValueNode _searchExecuted;
        /// <summary>
        /// Gets the value of the BooleanValueNode search executed
        /// set to true if search was executed, false or null if it wasn't
        /// </summary>
        /// <value>BooleanValueNode value</value>
        public virtual BooleanValueNode SearchExecuted
        {
            get
            {
                return _searchExecuted;
            }
            protected set
            {
                _searchExecuted = value;
            }
        }

        private Int32ValueNode _pageNumber;
        /// <summary>
        /// Gets the value of the PageNumber node.
        /// </summary>
        /// <value>Int32ValueNode value</value>        
        public virtual Int32ValueNode PageNumber
        {
            get
            {
                return _pageNumber;
            }
            protected set
            {
                _pageNumber = value;
            }
        }

        private Int32ValueNode _startIndex;
        /// <summary>
        /// Gets the value of the Start Index node. Start index is the index (1 based of the record in the list)
        /// </summary>
        /// <value>Int32ValueNode value</value>        
        public virtual Int32ValueNode StartIndex
        {
            get
            {
                return _startIndex;
            }
            protected set
            {
                _startIndex = value;
            }
        }

        private Int32ValueNode _endIndex;
        /// <summary>
        /// Gets the value of the End Index node. End index is the index (1 based of the record in the list)
        /// </summary>
        /// <value>Int32ValueNode value</value>        
        public virtual Int32ValueNode EndIndex
        {
            get
            {
                return _endIndex;
            }
            protected set
            {
                _endIndex = value;
            }
        }

        private Int32ValueNode _currentPagingStyle;
        /// <summary>
        /// Gets the value of the PagingStyle node -  0 - basic paging style mode with beggining, end, previous and next links, 1 - cool,next,last paging style also
        /// </summary>
        /// <value>Int32ValueNode value</value>        
        public virtual Int32ValueNode CurrentPagingStyle
        {
            get
            {
                return _currentPagingStyle;
            }
            protected set
            {
                _currentPagingStyle = value;
            }
        }

        private BooleanValueNode _customSearchMode;
        /// <summary>
        /// Gets the value of the BooleanValueNode Choose Search Mode
        /// </summary>
        /// <value>BooleanValueNode value</value>
        public virtual BooleanValueNode CustomSearchMode
        {
            get
            {
                return _customSearchMode;
            }
            protected set
            {
                _customSearchMode = value;
            }
        }

        private FolderModelValueNode _selectedFolder;
        /// <summary>
        /// Gets the value of the FolderModelValueNode document folder structure
        /// </summary>
        /// <value>FolderModelValueNode value</value>
        public virtual FolderModelValueNode SelectedFolder
        {
            get
            {
                return _selectedFolder;
            }
            protected set
            {
                _selectedFolder = value;
            }
        }

        private StringValueNode _companyAuthorCodeText;
        /// <summary>
        /// Gets the value of the StringValueNode Author Code for search autocomplete textbox
        /// </summary>
        /// <value>StringValueNode value</value>
        public virtual StringValueNode CompanyAuthorCodeText
        {
            get
            {
                return _companyAuthorCodeText;
            }
            protected set
            {
                _companyAuthorCodeText = value;
            }
        }

        private KeyValuePairModelValueNodeCollectionValueNode _companyAuthorCodeAutoCompleteDatasource;
        /// <summary>
        /// Gets the value of the KeyValuePairModelValueNodeCollectionValueNode Author Code autocomplete datasource
        /// </summary>
        /// <value>KeyValuePairModelValueNodeCollectionValueNode value</value>
        public virtual KeyValuePairModelValueNodeCollectionValueNode CompanyAuthorCodeAutoCompleteDatasource
        {
            get
            {
                return _companyAuthorCodeAutoCompleteDatasource;
            }
            protected set
            {
                _companyAuthorCodeAutoCompleteDatasource = value;
            }
        }

        private StringValueNode _selectedCompanyText;
        /// <summary>
        /// Gets the value of the StringValueNode selected company for search autocomplete textbox
        /// </summary>
        /// <value>StringValueNode value</value>
        public virtual StringValueNode SelectedCompanyText
        {
            get
            {
                return _selectedCompanyText;
            }
            protected set
            {
                _selectedCompanyText = value;
            }
        }

        private KeyValuePairModelValueNodeCollectionValueNode _selectedCompanyAutoCompleteDatasource;
        /// <summary>
        /// Gets the value of the KeyValuePairModelValueNodeCollectionValueNode selected company autocomplete datasource
        /// </summary>
        /// <value>KeyValuePairModelValueNodeCollectionValueNode value</value>
        public virtual KeyValuePairModelValueNodeCollectionValueNode SelectedCompanyAutoCompleteDatasource
        {
            get
            {
                return _selectedCompanyAutoCompleteDatasource;
            }
            protected set
            {
                _selectedCompanyAutoCompleteDatasource = value;
            }
        }

        private CompanyFeedbackStateValueNodeCollection _companyFeedbackStates;
        /// <summary>
        /// Gets the value of the CompanyFeedbackStateValueNodeCollection available CompanyCommunication states
        /// </summary>
        /// <value>CompanyFeedbackStateValueNodeCollection value</value>
        public virtual CompanyFeedbackStateValueNodeCollection CompanyFeedbackStates
        {
            get
            {
                return _companyFeedbackStates;
            }
            protected set
            {
                _companyFeedbackStates = value;
            }
        }

        private CompanyFeedbackTypeValueNodeCollection _companyFeedbackTypes;
        /// <summary>
        /// Gets the value of the CompanyFeedbackTypeValueNodeCollection available CompanyCommunication types
        /// </summary>
        /// <value>CompanyFeedbackTypeValueNodeCollection value</value>
        public virtual CompanyFeedbackTypeValueNodeCollection CompanyFeedbackTypes
        {
            get
            {
                return _companyFeedbackTypes;
            }
            protected set
            {
                _companyFeedbackTypes = value;
            }
        }

        private FolderModelValueNodeCollectionValueNode _extraFolders;
        /// <summary>
        /// Gets the value of the FolderModelValueNodeCollectionValueNode Extra Folders:
        /// </summary>
        /// <value>FolderModelValueNodeCollectionValueNode value</value>
        public virtual FolderModelValueNodeCollectionValueNode ExtraFolders
        {
            get
            {
                return _extraFolders;
            }
            protected set
            {
                _extraFolders = value;
            }
        }

        private QueryResultRowModelValueNodeCollectionValueNode _customQueryResult;
        /// <summary>
        /// Gets the value of the QueryResultRowModelValueNodeCollectionValueNode Custom Query Result
        /// </summary>
        /// <value>QueryResultRowModelValueNodeCollectionValueNode value</value>
        public virtual QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult
        {
            get
            {
                return _customQueryResult;
            }
            protected set
            {
                _customQueryResult = value;
            }
        }

        private QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns;
        /// <summary>
        /// Gets the value of the QueryResultColumnModelValueNodeCollectionValueNode Custom Query Columns
        /// </summary>
        /// <value>QueryResultColumnModelValueNodeCollectionValueNode value</value>
        public virtual QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns
        {
            get
            {
                return _customQueryColumns;
            }
            protected set
            {
                _customQueryColumns = value;
            }
        }

        public override bool IsDirty
        {
            get
            {
                // The OR chain stops at the first dirty node, so nodes further down are not read
                // once an earlier one reports a change. Every backing field must be non-null here,
                // or reading IsDirty throws. The constructor always fills them, but a derived
                // class that replaces a node through a protected setter must never assign null. A
                // node added to this model also has to be added to this chain, or its edits never
                // mark the model dirty.
                return ((base.IsDirty 
                            || ((NodeBase<CompanyFeedbackSearchQueryResultSetModelValueNode>)(_matchingResult)).IsDirty 
                            || ((NodeBase<INode>)(_searchCriteria)).IsDirty 
                            || ((NodeBase<INode>)(_displayAdvancedParams)).IsDirty 
                            || ((NodeBase<INode>)(_searchExecuted)).IsDirty 
                            || ((NodeBase<INode>)(_pageNumber)).IsDirty 
                            || ((NodeBase<INode>)(_startIndex)).IsDirty 
                            || ((NodeBase<INode>)(_endIndex)).IsDirty 
                            || ((NodeBase<INode>)(_currentPagingStyle)).IsDirty 
                            || ((NodeBase<INode>)(_customSearchMode)).IsDirty 
                            || ((NodeBase<INode>)(_selectedFolder)).IsDirty 
                            || ((NodeBase<INode>)(_companyAuthorCodeText)).IsDirty 
                            || ((NodeBase<KeyValuePairModelValueNode>)(_companyAuthorCodeAutoCompleteDatasource)).IsDirty 
                            || ((NodeBase<INode>)(_selectedCompanyText)).IsDirty 
                            || ((NodeBase<KeyValuePairModelValueNode>)(_selectedCompanyAutoCompleteDatasource)).IsDirty 
                            || ((NodeBase<CompanyFeedbackStateValueNode>)(_companyFeedbackStates)).IsDirty 
                            || ((NodeBase<CompanyFeedbackTypeValueNode>)(_companyFeedbackTypes)).IsDirty 
                            || ((NodeBase<FolderModelValueNode>)(_extraFolders)).IsDirty 
                            || ((NodeBase<QueryResultRowModelValueNode>)(_customQueryResult)).IsDirty 
                            || ((NodeBase<QueryResultColumnModelValueNode>)(_customQueryColumns)).IsDirty));
            }
        }

        /// <summary>
        /// Enum CurrentPerspective backing field.
        /// </summary>
        private System.Nullable<CompanyFeedbackManagementPerspectiveEnum> _enumCurrentPerspective = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="CompanyFeedbackManagementModelGenerated"/> class.
        /// </summary>
        public CompanyFeedbackManagementModelGenerated(System.Nullable<CompanyFeedbackManagementInitActionEnum> initAction, System.Nullable<CompanyFeedbackManagementPerspectiveEnum> initPerspective)
            : base()
        {
            // Either argument may be null. A null init action resolves to Index and a null
            // perspective to Default, both only when the properties are read.
            this._initAction = initAction;
            this._enumCurrentPerspective = initPerspective;
            // Create node ID and initialize child nodes
            NodeIdentifier nodeId = new NodeIdentifier();
            // The node identifier is created and assigned before any child is attached, so this
            // model already has its name and owner when AddChildNode runs for the first child.
            nodeId.Name = "CompanyFeedbackManagementModel";
            nodeId.Owner = this;
            this.NodeId = nodeId;
            // Each value node is created and then attached with AddChildNode right away. Assigning
            // a property through its protected setter does not attach the node to the tree by
            // itself, so a replacement node also needs AddChildNode.
            this.MatchingResult = new CompanyFeedbackSearchQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(this.MatchingResult);
            // The search criteria are a single parameters node, unlike the matching result, which
            // is a collection of result-set nodes.
            this.SearchCriteria = new CompanyFeedbackSearchQueryParametersModelValueNode();
            this.AddChildNode(this.SearchCriteria);
            // The displayed value is true when the advanced parameters are collapsed and false
            // when they are expanded, which is the reverse of what the name suggests.
            this.DisplayAdvancedParams = new BooleanValueNode();
            this.AddChildNode(this.DisplayAdvancedParams);
            // A fresh node holds no value, so code that reads it must treat null the same as
            // false, meaning no search has run yet.
            this.SearchExecuted = new BooleanValueNode();
            this.AddChildNode(this.SearchExecuted);
            this.PageNumber = new Int32ValueNode();
            this.AddChildNode(this.PageNumber);
            // StartIndex and EndIndex are 1-based positions of records in the full list, not
            // zero-based offsets into the current page.
            this.StartIndex = new Int32ValueNode();
            this.AddChildNode(this.StartIndex);
            this.EndIndex = new Int32ValueNode();
            this.AddChildNode(this.EndIndex);
            // The paging style is kept as a plain number, where 0 selects the basic first, last,
            // previous and next links and 1 selects the extended style.
            this.CurrentPagingStyle = new Int32ValueNode();
            this.AddChildNode(this.CurrentPagingStyle);
            this.CustomSearchMode = new BooleanValueNode();
            this.AddChildNode(this.CustomSearchMode);
            this.SelectedFolder = new FolderModelValueNode();
            this.AddChildNode(this.SelectedFolder);
            // The author code text and its autocomplete datasource are filled separately. The text
            // node holds what the user typed, and the datasource holds the key and value pairs
            // offered for it.
            this.CompanyAuthorCodeText = new StringValueNode();
            this.AddChildNode(this.CompanyAuthorCodeText);
            this.CompanyAuthorCodeAutoCompleteDatasource = new KeyValuePairModelValueNodeCollectionValueNode();
            this.AddChildNode(this.CompanyAuthorCodeAutoCompleteDatasource);
            // The selected company uses the same arrangement of a text node and a key and value
            // datasource as the author code lookup above.
            this.SelectedCompanyText = new StringValueNode();
            this.AddChildNode(this.SelectedCompanyText);
            this.SelectedCompanyAutoCompleteDatasource = new KeyValuePairModelValueNodeCollectionValueNode();
            this.AddChildNode(this.SelectedCompanyAutoCompleteDatasource);
            this.CompanyFeedbackStates = new CompanyFeedbackStateValueNodeCollection();
            this.AddChildNode(this.CompanyFeedbackStates);
            this.CompanyFeedbackTypes = new CompanyFeedbackTypeValueNodeCollection();
            this.AddChildNode(this.CompanyFeedbackTypes);
            this.ExtraFolders = new FolderModelValueNodeCollectionValueNode();
            this.AddChildNode(this.ExtraFolders);
            // The custom query rows and the columns are held in separate nodes, so rows are read
            // against the column list rather than describing their own columns.
            this.CustomQueryResult = new QueryResultRowModelValueNodeCollectionValueNode();
            this.AddChildNode(this.CustomQueryResult);
            this.CustomQueryColumns = new QueryResultColumnModelValueNodeCollectionValueNode();
            this.AddChildNode(this.CustomQueryColumns);
           // The validator is assigned only after every child node has been created and attached.
           // Its generated OnValidate always returns true, so any real checks have to be added in
           // CompanyFeedbackManagementModelValidator.
           this.Validator = new CompanyFeedbackManagementModelValidator();
        }
    }
}
