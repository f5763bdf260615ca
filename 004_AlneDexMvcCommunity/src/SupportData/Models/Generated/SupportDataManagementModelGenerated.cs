namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.Events;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;

    /// <summary>
    ///Auto Generated Model Implementation: AlneDex.Mvc.Community.SupportData.Models.SupportDataManagementModel
    /// </summary>
    [Serializable]
    public abstract class SupportDataManagementModelGenerated : MVCInstanceModelBase
    {
        /// <summary>
        /// This is used for modelling an extra attribute in the instance model hydration requests
	    /// If it is null - that is not saying that it is never requested, means it was not requested if undefined.
        /// Changing the value of this property means that it must require the tree ot be rehydrated on the next request to the modelling endpoint
        /// Set this field only via the Setter :-)
        /// </summary>
        private SupportDataManagementInitActionEnum? _initAction;
        private List<string> availableScreenCodes;

        /// <summary>
        ///This is the definition of the automatic attribute for MatchingResult - used only internally
        /// </summary>
        private SupportDataSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult;

        /// <summary>
        ///This is the definition of the automatic attribute for SearchCriteria - used only internally
        /// </summary>
        private SupportDataSearchQueryParametersModelValueNode _searchCriteria;

        /// <summary>
        ///This is the definition of the automatic attribute for DisplayAdvancedParams - used only internally
        /// </summary>
        private BooleanValueNode _displayAdvancedParams;

        /// <summary>
        ///This is the definition of the automatic attribute for SearchExecuted - used only internally
        /// </summary>
        private BooleanValueNode _searchExecuted;

        /// <summary>
        ///This is the definition of the automatic attribute for PageNumber - used only internally
        /// </summary>
        private Int32ValueNode _pageNumber;

        /// <summary>
        ///This is the definition of the automatic attribute for StartIndex - used only internally
        /// </summary>
        private Int32ValueNode _startIndex;

        /// <summary>
        ///This is the definition of the automatic attribute for EndIndex - used only internally
        /// </summary>
        private Int32ValueNode _endIndex;

        /// <summary>
        ///This is the definition of the automatic attribute for CurrentPagingStyle - used only internally
        /// </summary>
        private Int32ValueNode _currentPagingStyle;

        /// <summary>
        ///This is the definition of the automatic attribute for CustomSearchMode - used only internally
        /// </summary>
        private BooleanValueNode _customSearchMode;

        /// <summary>
        ///This is the definition of the automatic attribute for SelectedFolder - used only internally
        /// </summary>
        private FolderModelValueNode _selectedFolder;

        /// <summary>
        ///This is the definition of the automatic attribute for SupportDataAccessTypes - used only internally
        /// </summary>
        private SupportDataAccessTypeValueNodeCollection _supportDataAccessTypes;

        /// <summary>
        ///This is the definition of the automatic attribute for SupportDataTypes - used only internally
        /// </summary>
        private SupportDataTypeValueNodeCollection _supportDataTypes;

        /// <summary>
        ///This is the definition of the automatic attribute for ExtraFolders - used only internally
        /// </summary>
        private FolderModelValueNodeCollectionValueNode _extraFolders;

        /// <summary>
        ///This is the definition of the automatic attribute for CustomQueryResult - used only internally
        /// </summary>
        private QueryResultRowModelValueNodeCollectionValueNode _customQueryResult;

        /// <summary>
        ///This is the definition of the automatic attribute for CustomQueryColumns - used only internally
        /// </summary>
        private QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns;

        /// <summary>
        /// [Auto generated property!]InitAction
        /// </summary>
        public SupportDataManagementInitActionEnum InitAction
        {
            // Reading InitAction when it was never set stores Index in the field. After that first
            // read the field no longer shows that no action was requested.
            get
            {
                if(this._initAction == null)
                {
                    this._initAction = SupportDataManagementInitActionEnum.Index;
                }

                // The cast cannot fail because the field was given a value just above when it was
                // null.
                return (SupportDataManagementInitActionEnum) this._initAction;
            }
            set
            {
                this._initAction = value;
            }
        }

        /// <summary>
        /// [Auto generated property!]CurrentPerspective
        /// </summary>
        public SupportDataManagementPerspectiveEnum CurrentPerspective
		{
            // This getter does not write Default back. The field stays null until it is assigned.
            get
            {
                if (this._enumCurrentPerspective == null)
                {
                    return SupportDataManagementPerspectiveEnum.@Default;
                }
                else
                {
                    return (SupportDataManagementPerspectiveEnum)this._enumCurrentPerspective;
                }
            }
            set
            {
                this._enumCurrentPerspective = value;
            }
        }

        /// <summary>
        /// Modelling attribute for MatchingResult
        /// </summary>
        public virtual SupportDataSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult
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
        /// Modelling attribute for SearchCriteria
        /// </summary>
        public virtual SupportDataSearchQueryParametersModelValueNode SearchCriteria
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
        /// Modelling attribute for DisplayAdvancedParams
        /// </summary>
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

        /// <summary>
        /// Modelling attribute for SearchExecuted
        /// </summary>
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

        /// <summary>
        /// Modelling attribute for PageNumber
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

        /// <summary>
        /// Modelling attribute for StartIndex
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
        /// Modelling attribute for EndIndex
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
        /// Modelling attribute for CurrentPagingStyle
        /// </summary>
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

        /// <summary>
        /// Modelling attribute for CustomSearchMode
        /// </summary>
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

        /// <summary>
        /// Modelling attribute for SelectedFolder
        /// </summary>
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

        /// <summary>
        /// Modelling attribute for SupportDataAccessTypes
        /// </summary>
        public virtual SupportDataAccessTypeValueNodeCollection SupportDataAccessTypes
        {
            get
            {
                return this._supportDataAccessTypes;
            }
			protected set
            {
                this._supportDataAccessTypes = value;
            }
        }

        /// <summary>
        /// Modelling attribute for SupportDataTypes
        /// </summary>
        public virtual SupportDataTypeValueNodeCollection SupportDataTypes
        {
            get
            {
                return this._supportDataTypes;
            }
			protected set
            {
                this._supportDataTypes = value;
            }
        }

        /// <summary>
        /// Modelling attribute for ExtraFolders
        /// </summary>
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

        /// <summary>
        /// Modelling attribute for CustomQueryResult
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

        /// <summary>
        /// Modelling attribute for CustomQueryColumns
        /// </summary>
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
		/// The management model counts as dirty if the base node or any of its fifteen child nodes
		/// reports unsaved changes. Null children count as clean.
		/// </summary>
		public override bool IsDirty
        {
            get
            {
                return base.IsDirty || (_matchingResult!=null && _matchingResult.IsDirty) || (_searchCriteria!=null && _searchCriteria.IsDirty) || (_displayAdvancedParams!=null && _displayAdvancedParams.IsDirty) || (_searchExecuted!=null && _searchExecuted.IsDirty) || (_pageNumber!=null && _pageNumber.IsDirty) || (_startIndex!=null && _startIndex.IsDirty) || (_endIndex!=null && _endIndex.IsDirty) || (_currentPagingStyle!=null && _currentPagingStyle.IsDirty) || (_customSearchMode!=null && _customSearchMode.IsDirty) || (_selectedFolder!=null && _selectedFolder.IsDirty) || (_supportDataAccessTypes!=null && _supportDataAccessTypes.IsDirty) || (_supportDataTypes!=null && _supportDataTypes.IsDirty) || (_extraFolders!=null && _extraFolders.IsDirty) || (_customQueryResult!=null && _customQueryResult.IsDirty) || (_customQueryColumns!=null && _customQueryColumns.IsDirty);
            }
        }

       /// <summary>
        /// This is used for modelling an extra attribute in the instance model hydration requests
	    /// If it is null - that is not saying that it is never requested, means it was not requested if undefined.
        /// Changing the value of this property means that it must require the tree ot be rehydrated on the next request to the modelling endpoint
        /// Set this field only via the Setter :-)
        /// </summary>
        private SupportDataManagementPerspectiveEnum? _enumCurrentPerspective = default(SupportDataManagementPerspectiveEnum?);

        /// <summary>
        /// A null argument leaves the matching field null, so the getters fall back to Index and
        /// Default.
        /// </summary>
        public SupportDataManagementModelGenerated(SupportDataManagementInitActionEnum? initAction, SupportDataManagementPerspectiveEnum? initPerspective) : base()
        {
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;

            // The node is named here and points back to this instance as owner. Every child node
            // added below hangs under this identity.
            this.NodeId = new NodeIdentifier()
            {
                Name = "SupportDataManagementModel",
                Owner = this
            };

            // Each child node is created and then registered with AddChildNode, so the tree holds
            // the same instances the properties return. The IsDirty check reads the same backing
            // fields, so a child added here should also be added there. The paging nodes
            // (PageNumber, StartIndex, EndIndex, CurrentPagingStyle) start with no value.
            this.MatchingResult = new SupportDataSearchQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(MatchingResult);
            this.SearchCriteria = new SupportDataSearchQueryParametersModelValueNode();
            this.AddChildNode(SearchCriteria);
            this.DisplayAdvancedParams = new BooleanValueNode();
            this.AddChildNode(DisplayAdvancedParams);
            this.SearchExecuted = new BooleanValueNode();
            this.AddChildNode(SearchExecuted);
            this.PageNumber = new Int32ValueNode();
            this.AddChildNode(PageNumber);
            this.StartIndex = new Int32ValueNode();
            this.AddChildNode(StartIndex);
            this.EndIndex = new Int32ValueNode();
            this.AddChildNode(EndIndex);
            this.CurrentPagingStyle = new Int32ValueNode();
            this.AddChildNode(CurrentPagingStyle);
            this.CustomSearchMode = new BooleanValueNode();
            this.AddChildNode(CustomSearchMode);
            this.SelectedFolder = new FolderModelValueNode();
            this.AddChildNode(SelectedFolder);
            this.SupportDataAccessTypes = new SupportDataAccessTypeValueNodeCollection();
            this.AddChildNode(SupportDataAccessTypes);
            this.SupportDataTypes = new SupportDataTypeValueNodeCollection();
            this.AddChildNode(SupportDataTypes);
            this.ExtraFolders = new FolderModelValueNodeCollectionValueNode();
            this.AddChildNode(ExtraFolders);
            // The custom query rows and columns are separate nodes. The columns describe the rows,
            // so the two should be filled together.
            this.CustomQueryResult = new QueryResultRowModelValueNodeCollectionValueNode();
            this.AddChildNode(CustomQueryResult);
            this.CustomQueryColumns = new QueryResultColumnModelValueNodeCollectionValueNode();
            this.AddChildNode(CustomQueryColumns);

            // The validator is assigned only after all children exist so that it validates the
            // complete tree.
            this.Validator = new SupportDataManagementModelValidator();

        }
    }
}
