/*
 * Generated base types behind the company type bulk-action model and its helpers. The model stores
 * an initial action and perspective, and its constructor builds a node identity, creates sixteen
 * child value nodes and attaches each to itself, then installs its validator. The children cover
 * search criteria, matching results, paging, folders, base states, custom query output, selected
 * company type ids and sort order. IsDirty folds the dirty flags of the base and all sixteen
 * children into one answer. The validator, single-model value node, collection and collection
 * value node bases here are the parents that the same-named concrete classes extend.
 */
namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    using AlneDex.CommonBusiness.Services.Contracts.FileUpload;
    using System;
       using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.ErrorManagement;
    using Fenlalio.CommonLibrary.Logging;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.Querybuilder;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcBase.Common.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.Validation;
    using Fenlalio.CommonLibrary.MvcLib.Helpers.PropertyGrid;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using AlneDex.Mvc.Community.Companies.Models;

/// <summary>
/// Abstract, so it cannot be created directly, yet its constructor still runs for the concrete
/// model and assigns the concrete validator.
/// </summary>
[System.Serializable()]
    public abstract class CompanyTypeManagementBulkActionModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase
    {
        #region Node's properties

        

        /// <summary>
        /// Null until it is set by the constructor argument or the setter. A null here is replaced
        /// on first read by the InitAction getter.
        /// </summary>
        private System.Nullable<CompanyTypeManagementBulkActionInitActionEnum> _initAction;
        public CompanyTypeManagementBulkActionInitActionEnum InitAction
        {
            get
            {
                // The default is written back: a model built with a null initAction returns
                // Activate on first read and keeps Activate in the field afterward, so later reads
                // skip this branch until the setter changes it.
                if ((!this._initAction.HasValue))
                {
                    this._initAction = CompanyTypeManagementBulkActionInitActionEnum.Activate;
                }
                return this._initAction.Value;
            }
            set
            {
                this._initAction = value;
            }
        }

        public CompanyTypeManagementBulkActionPerspectiveEnum CurrentPerspective
        {
            get
            {
                // Unlike InitAction, a missing perspective is not stored. While
                // _enumCurrentPerspective is null, every read returns Default and the field stays
                // null, so only the constructor argument or the setter decides whether a value is
                // held.
                if ((this._enumCurrentPerspective == null))
                {
                    return CompanyTypeManagementBulkActionPerspectiveEnum.Default;
                }
                return this._enumCurrentPerspective.Value;
            }
            set
            {
                this._enumCurrentPerspective = value;
            }
        }

        private System.Collections.Generic.List<string> availableScreenCodes;

        private System.Nullable<CompanyTypeManagementBulkActionPerspectiveEnum> _enumCurrentPerspective = null;

        private CompanyTypeSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult;

        /// <summary>
        /// Each child node property has a protected setter. Outside code can read and edit the node
        /// the constructor created but cannot replace it. A subclass that replaces one must keep it
        /// non-null, because IsDirty reads every child field without checking.
        /// </summary>
        public virtual CompanyTypeSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult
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

        private CompanyTypeSearchQueryParametersModelValueNode _searchCriteria;

        public virtual CompanyTypeSearchQueryParametersModelValueNode SearchCriteria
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

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _displayAdvancedParams;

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

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _searchExecuted;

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

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _pageNumber;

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

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _startIndex;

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

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _endIndex;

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

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _currentPagingStyle;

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

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _customSearchMode;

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

        private Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode _selectedFolder;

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

        private Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNodeCollection _baseStates;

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

        private Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode _extraFolders;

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

        private Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode _customQueryResult;

        public virtual Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult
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

        private Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns;

        public virtual Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns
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
        /// Holds the selected company type identifiers as 64-bit integer nodes. Like the other
        /// children, the constructor creates it and attaches it to this node.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection _companyTypesSelected;

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection CompanyTypesSelected
        {
            get
            {
                return this._companyTypesSelected;
            }
            protected set
            {
                this._companyTypesSelected = value;
            }
        }

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _resultListSortOrder;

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

        public override bool IsDirty
        {
            get
            {
                // This is a short-circuit OR: evaluation stops at the first dirty flag, checking
                // the base first and then the sixteen children in declaration order. The model
                // reports clean only when the base and all sixteen children are clean. No null
                // checks are made, so every child field must hold a node.
                return (base.IsDirty || (this._matchingResult.IsDirty || (this._searchCriteria.IsDirty || (this._displayAdvancedParams.IsDirty || (this._searchExecuted.IsDirty || (this._pageNumber.IsDirty || (this._startIndex.IsDirty || (this._endIndex.IsDirty || (this._currentPagingStyle.IsDirty || (this._customSearchMode.IsDirty || (this._selectedFolder.IsDirty || (this._baseStates.IsDirty || (this._extraFolders.IsDirty || (this._customQueryResult.IsDirty || (this._customQueryColumns.IsDirty || (this._companyTypesSelected.IsDirty || this._resultListSortOrder.IsDirty))))))))))))))));
            }
        }


        #endregion
    
                        /// <summary>
                        /// Runs when the concrete model is constructed. The steps run in this
                        /// order: store the options, set the node identity, create and attach the
                        /// children, and assign the validator last.
                        /// </summary>
                        public CompanyTypeManagementBulkActionModelGenerated(System.Nullable<CompanyTypeManagementBulkActionInitActionEnum> initAction, System.Nullable<CompanyTypeManagementBulkActionPerspectiveEnum> initPerspective)
                {
                // Stored as given, null included. Defaults are applied in the property getters,
                // not here, so a null passed in still reads back as Activate or Default.
                this._initAction = initAction;

             this._enumCurrentPerspective = initPerspective;

                                    // The identifier carries a fixed model name and an Owner that
                                    // refers back to this instance.
                                    Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeIdentifier id = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeIdentifier();
                    id.Name = "CompanyTypeManagementBulkActionModel";
                    id.Owner = this;
					this.NodeId = id;
             
							// Each child is assigned through its protected setter and then passed
							// to AddChildNode, so the backing field and the attached child are the
							// same object. The same pattern repeats for all sixteen children.
							this.MatchingResult = new CompanyTypeSearchQueryResultSetModelValueNodeCollectionValueNode();
							this.AddChildNode(this.MatchingResult);
				




							this.SearchCriteria = new CompanyTypeSearchQueryParametersModelValueNode();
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
				




							this.BaseStates = new Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNodeCollection();
							this.AddChildNode(this.BaseStates);
				




							this.ExtraFolders = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode();
							this.AddChildNode(this.ExtraFolders);
				




							this.CustomQueryResult = new Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode();
							this.AddChildNode(this.CustomQueryResult);
				




							this.CustomQueryColumns = new Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode();
							this.AddChildNode(this.CustomQueryColumns);
				




							this.CompanyTypesSelected = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection();
							this.AddChildNode(this.CompanyTypesSelected);
				




							this.ResultListSortOrder = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
							this.AddChildNode(this.ResultListSortOrder);
				

					// Assigned after all children exist. The concrete validator inherits
					// OnValidate from the generated base, and that method returns true for any
					// node.
					this.Validator = new CompanyTypeManagementBulkActionModelValidator();
                }
    }

	#region Node Validator

    /// <summary>
    /// Generic over the concrete model, so OnValidate receives a
    /// CompanyTypeManagementBulkActionModel directly rather than a general node type.
    /// </summary>
    [System.Serializable()]
    public abstract class CompanyTypeManagementBulkActionModelValidatorGenerated : 
		    Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<CompanyTypeManagementBulkActionModel>
    {
        #region Validator methods

		protected override bool OnValidate(CompanyTypeManagementBulkActionModel node)
        {
			// Starts true and no check changes it, so every model passes this validator's own
			// rules.
			bool result = true;
	


            return result;
        }
        #endregion
    }
    #endregion
	#region ValueNode wrapper
    /// <summary>
    /// Adapts one model into a value node through MVCModelValueNodeBase. The parameterless
    /// constructor leaves the value to the base, and the other hands the given model to it.
    /// </summary>
    [System.Serializable()]
    public abstract class CompanyTypeManagementBulkActionModelValueNodeGenerated: 
	Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<CompanyTypeManagementBulkActionModel>
    {
        public CompanyTypeManagementBulkActionModelValueNodeGenerated() : base()
        {
        }

        public CompanyTypeManagementBulkActionModelValueNodeGenerated(CompanyTypeManagementBulkActionModel value) : base(value)
        {
        }
	}
	#endregion

	#region Collection
	/// <summary>
	/// Declares no members; all behavior comes from NodeBase, parameterized with the concrete model
	/// type.
	/// </summary>
	[System.Serializable()]
	public abstract class CompanyTypeManagementBulkActionModelCollectionGenerated: Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyTypeManagementBulkActionModel> 
	{	
	}
	#endregion

    #region Value node collection

	#region Value node collection
	/// <summary>
	/// Pairs the concrete value node type with the concrete model type for
	/// MVCModelValueNodeCollectionBase, which supplies all members. This class declares none of its
	/// own.
	/// </summary>
	[System.Serializable()]
	public abstract class CompanyTypeManagementBulkActionModelValueNodeCollectionValueNodeGenerated : 
	Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<CompanyTypeManagementBulkActionModelValueNode,CompanyTypeManagementBulkActionModel>
	{
	}
	#endregion
	
    #endregion
}
