/*
 * Defines the state tree behind the buyer catalog bulk action model: the constructor records the
 * optional initial action and perspective, sets the node identifier, creates twenty-five child
 * value nodes, registers each one with AddChildNode and then attaches the model's validator. Each
 * child node is exposed through a virtual property whose setter is protected, so code outside the
 * class hierarchy can read the nodes but cannot swap them for others. IsDirty reports a change
 * when the base node or any of the twenty-five child fields reports one. InitAction and
 * CurrentPerspective fall back to Activate and Default when no initial value was supplied.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    /// <summary>
    /// Model class for BuyerCatalogManagementBulkAction screen/interface
    /// </summary>
	[Serializable()]
	public abstract class BuyerCatalogManagementBulkActionModelGenerated: MVCInstanceModelBase
	{
	    #region member fields

	    /// <summary>
	    /// Null means no initial action was supplied; the constructor stores its argument here
	    /// unchanged, and the InitAction getter replaces null with Activate on the first read.
	    /// </summary>
	    private BuyerCatalogManagementBulkActionInitActionEnum? _initAction = null;

	    /// <summary>
        /// Initial view action based on which initialization is done if requested
        /// </summary>
	    public BuyerCatalogManagementBulkActionInitActionEnum InitAction
        {
            // Applies the default lazily and keeps it, so a model built with initAction null reads
            // Activate now and on every later read.
            get 
            {
                if(!this._initAction.HasValue)
                {
                    // Written back into the field rather than just returned, unlike the
                    // CurrentPerspective default, so after the first read this field is never null
                    // again.
                    this._initAction = BuyerCatalogManagementBulkActionInitActionEnum.Activate;
                }
                return this._initAction.Value;
            }
            // The setter takes a non-nullable value, and only the constructor and this setter
            // write the field, so once a value is set the field stays non-null for the life of the
            // model.
            set 
            {
                this._initAction = value;
            }
        }

        /// <summary>
        /// Null when no initial perspective was supplied; only the constructor and the
        /// CurrentPerspective setter write it.
        /// </summary>
        private BuyerCatalogManagementBulkActionPerspectiveEnum? _enumCurrentPerspective = default(BuyerCatalogManagementBulkActionPerspectiveEnum?);

        public BuyerCatalogManagementBulkActionPerspectiveEnum CurrentPerspective { 
            get 
            {
                // Returns Default without storing it, so the field stays null until a perspective
                // is set explicitly; a model built with initPerspective null keeps reading Default
                // on each access.
                if (this._enumCurrentPerspective == null)
                {
                    return BuyerCatalogManagementBulkActionPerspectiveEnum.Default;
                }

                // The cast is equivalent to reading Value here, since the null case has already
                // returned.
                return (BuyerCatalogManagementBulkActionPerspectiveEnum)this._enumCurrentPerspective;
            }
            set
            {
                this._enumCurrentPerspective = value;
            }
        }

        private List<string> availableScreenCodes;
        
	    #endregion
	    
	    
	    
	    #region properties
		
		/// <summary>
		/// Each node field is assigned once in the constructor and dereferenced directly by
		/// IsDirty, so setting it to null through the protected setter would make IsDirty throw a
		/// NullReferenceException.
		/// </summary>
		private BuyerCatalogIndexedSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult; 

		/// <summary>
		/// Virtual with a protected setter: the constructor both writes and reads this property, so
		/// an override in a derived class runs before that class's own constructor body has
		/// executed, while IsDirty bypasses any override by reading the field.
		/// </summary>
		public virtual BuyerCatalogIndexedSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult
		{
  			get
            {
                return this._matchingResult;
            }
            protected set { this._matchingResult = value; }
		}
		
		
		private BuyerCatalogIndexedSearchQueryParametersModelValueNode _searchCriteria; 

		public virtual BuyerCatalogIndexedSearchQueryParametersModelValueNode SearchCriteria
		{
  			get
            {
                return this._searchCriteria;
            }
            protected set { this._searchCriteria = value; }
		}
		
		
		private BooleanValueNode _displayAdvancedParams; 

		public virtual BooleanValueNode DisplayAdvancedParams
		{
  			get
            {
                return this._displayAdvancedParams;
            }
            protected set { this._displayAdvancedParams = value; }
		}
		
		
		private BooleanValueNode _searchExecuted; 

		public virtual BooleanValueNode SearchExecuted
		{
  			get
            {
                return this._searchExecuted;
            }
            protected set { this._searchExecuted = value; }
		}
		
		
		/// <summary>
		/// No relationship between PageNumber, StartIndex and EndIndex is computed or enforced in
		/// this class; each is an independent Int32ValueNode created empty by the constructor.
		/// </summary>
		private Int32ValueNode _pageNumber; 

		public virtual Int32ValueNode PageNumber
		{
  			get
            {
                return this._pageNumber;
            }
            protected set { this._pageNumber = value; }
		}
		
		
		private Int32ValueNode _startIndex; 

		public virtual Int32ValueNode StartIndex
		{
  			get
            {
                return this._startIndex;
            }
            protected set { this._startIndex = value; }
		}
		
		
		private Int32ValueNode _endIndex; 

		public virtual Int32ValueNode EndIndex
		{
  			get
            {
                return this._endIndex;
            }
            protected set { this._endIndex = value; }
		}
		
		
		private Int32ValueNode _currentPagingStyle; 

		public virtual Int32ValueNode CurrentPagingStyle
		{
  			get
            {
                return this._currentPagingStyle;
            }
            protected set { this._currentPagingStyle = value; }
		}
		
		
		private BooleanValueNode _customSearchMode; 

		public virtual BooleanValueNode CustomSearchMode
		{
  			get
            {
                return this._customSearchMode;
            }
            protected set { this._customSearchMode = value; }
		}
		
		
		private FolderModelValueNode _selectedFolder; 

		public virtual FolderModelValueNode SelectedFolder
		{
  			get
            {
                return this._selectedFolder;
            }
            protected set { this._selectedFolder = value; }
		}
		
		
		/// <summary>
		/// Each Text node is paired with a KeyValuePair collection node of a similar name, but the
		/// two are separate children and nothing in this class copies values between them.
		/// </summary>
		private StringValueNode _mainCategoryCPVText; 

		public virtual StringValueNode MainCategoryCPVText
		{
  			get
            {
                return this._mainCategoryCPVText;
            }
            protected set { this._mainCategoryCPVText = value; }
		}
		
		
		private KeyValuePairModelValueNodeCollectionValueNode _mainCategoryCPVAutoCompleteDatasource; 

		public virtual KeyValuePairModelValueNodeCollectionValueNode MainCategoryCPVAutoCompleteDatasource
		{
  			get
            {
                return this._mainCategoryCPVAutoCompleteDatasource;
            }
            protected set { this._mainCategoryCPVAutoCompleteDatasource = value; }
		}
		
		
		private StringValueNode _mainCategoryCALVALIOText; 

		public virtual StringValueNode MainCategoryCALVALIOText
		{
  			get
            {
                return this._mainCategoryCALVALIOText;
            }
            protected set { this._mainCategoryCALVALIOText = value; }
		}
		
		
		private KeyValuePairModelValueNodeCollectionValueNode _mainCategoryCALVALIOAutoCompleteDatasource; 

		public virtual KeyValuePairModelValueNodeCollectionValueNode MainCategoryCALVALIOAutoCompleteDatasource
		{
  			get
            {
                return this._mainCategoryCALVALIOAutoCompleteDatasource;
            }
            protected set { this._mainCategoryCALVALIOAutoCompleteDatasource = value; }
		}
		
		
		private StringValueNode _supplierNameText; 

		public virtual StringValueNode SupplierNameText
		{
  			get
            {
                return this._supplierNameText;
            }
            protected set { this._supplierNameText = value; }
		}
		
		
		private KeyValuePairModelValueNodeCollectionValueNode _supplierNameAutoCompleteDatasource; 

		public virtual KeyValuePairModelValueNodeCollectionValueNode SupplierNameAutoCompleteDatasource
		{
  			get
            {
                return this._supplierNameAutoCompleteDatasource;
            }
            protected set { this._supplierNameAutoCompleteDatasource = value; }
		}
		
		
		private StringValueNode _contractingAuthNameText; 

		public virtual StringValueNode ContractingAuthNameText
		{
  			get
            {
                return this._contractingAuthNameText;
            }
            protected set { this._contractingAuthNameText = value; }
		}
		
		
		private KeyValuePairModelValueNodeCollectionValueNode _contractingAuthNameAutoCompleteDatasource; 

		public virtual KeyValuePairModelValueNodeCollectionValueNode ContractingAuthNameAutoCompleteDatasource
		{
  			get
            {
                return this._contractingAuthNameAutoCompleteDatasource;
            }
            protected set { this._contractingAuthNameAutoCompleteDatasource = value; }
		}
		
		
		/// <summary>
		/// BuyerCatalogTypes and BaseStates use ValueNodeCollection types rather than the
		/// CollectionValueNode types of the other list properties; the constructor and IsDirty
		/// treat them the same way as every other child.
		/// </summary>
		private BuyerCatalogTypeValueNodeCollection _buyerCatalogTypes; 

		public virtual BuyerCatalogTypeValueNodeCollection BuyerCatalogTypes
		{
  			get
            {
                return this._buyerCatalogTypes;
            }
            protected set { this._buyerCatalogTypes = value; }
		}
		
		
		private BaseStateValueNodeCollection _baseStates; 

		public virtual BaseStateValueNodeCollection BaseStates
		{
  			get
            {
                return this._baseStates;
            }
            protected set { this._baseStates = value; }
		}
		
		
		private FolderModelValueNodeCollectionValueNode _extraFolders; 

		public virtual FolderModelValueNodeCollectionValueNode ExtraFolders
		{
  			get
            {
                return this._extraFolders;
            }
            protected set { this._extraFolders = value; }
		}
		
		
		private QueryResultRowModelValueNodeCollectionValueNode _customQueryResult; 

		public virtual QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult
		{
  			get
            {
                return this._customQueryResult;
            }
            protected set { this._customQueryResult = value; }
		}
		
		
		private QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns; 

		public virtual QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns
		{
  			get
            {
                return this._customQueryColumns;
            }
            protected set { this._customQueryColumns = value; }
		}
		
		
		/// <summary>
		/// Holds 64-bit values; this class does not check them against the rows in MatchingResult
		/// or CustomQueryResult.
		/// </summary>
		private Int64ValueNodeCollection _buyerCatalogsSelected; 

		public virtual Int64ValueNodeCollection BuyerCatalogsSelected
		{
  			get
            {
                return this._buyerCatalogsSelected;
            }
            protected set { this._buyerCatalogsSelected = value; }
		}
		
		
		private StringValueNode _resultListSortOrder; 

		public virtual StringValueNode ResultListSortOrder
		{
  			get
            {
                return this._resultListSortOrder;
            }
            protected set { this._resultListSortOrder = value; }
		}
		
	    #endregion
	    
	    /// <summary>
	    /// Short-circuits at the first dirty node, so evaluation stops early, but the order of the
	    /// terms has no effect on the result.
	    /// </summary>
	    public override bool IsDirty
		{
			get
            {
				// Lists all twenty-five child fields; a node added to the constructor but left out
				// of this expression would not be checked here directly, and reading fields rather
				// than properties means a derived property override is not what gets checked.
				return base.IsDirty || this._matchingResult.IsDirty || this._searchCriteria.IsDirty || this._displayAdvancedParams.IsDirty || this._searchExecuted.IsDirty || this._pageNumber.IsDirty || this._startIndex.IsDirty || this._endIndex.IsDirty || this._currentPagingStyle.IsDirty || this._customSearchMode.IsDirty || this._selectedFolder.IsDirty || this._mainCategoryCPVText.IsDirty || this._mainCategoryCPVAutoCompleteDatasource.IsDirty || this._mainCategoryCALVALIOText.IsDirty || this._mainCategoryCALVALIOAutoCompleteDatasource.IsDirty || this._supplierNameText.IsDirty || this._supplierNameAutoCompleteDatasource.IsDirty || this._contractingAuthNameText.IsDirty || this._contractingAuthNameAutoCompleteDatasource.IsDirty || this._buyerCatalogTypes.IsDirty || this._baseStates.IsDirty || this._extraFolders.IsDirty || this._customQueryResult.IsDirty || this._customQueryColumns.IsDirty || this._buyerCatalogsSelected.IsDirty || this._resultListSortOrder.IsDirty;
			}
		}
		
		

		
		/// <summary>
		/// Both arguments may be null; they are stored exactly as given, and the defaults come from
		/// the InitAction and CurrentPerspective getters at read time.
		/// </summary>
		public BuyerCatalogManagementBulkActionModelGenerated(BuyerCatalogManagementBulkActionInitActionEnum? initAction, BuyerCatalogManagementBulkActionPerspectiveEnum? initPerspective)
		{
			this._initAction = initAction;
			
			this._enumCurrentPerspective = initPerspective;
			
			// Names the node after the model and points Owner back at this instance.
			this.NodeId = new NodeIdentifier 
			{
				Name = "BuyerCatalogManagementBulkActionModel",
				Owner = this
			};
			  
			
			// Each child is created, assigned through its property, then registered with
			// AddChildNode by reading the same property; a node replaced later through a protected
			// setter gets no AddChildNode call from that setter.
			this.MatchingResult = new BuyerCatalogIndexedSearchQueryResultSetModelValueNodeCollectionValueNode();
			this.AddChildNode(this.MatchingResult);
			
			this.SearchCriteria = new BuyerCatalogIndexedSearchQueryParametersModelValueNode();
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
			
			this.MainCategoryCPVText = new StringValueNode();
			this.AddChildNode(this.MainCategoryCPVText);
			
			this.MainCategoryCPVAutoCompleteDatasource = new KeyValuePairModelValueNodeCollectionValueNode();
			this.AddChildNode(this.MainCategoryCPVAutoCompleteDatasource);
			
			this.MainCategoryCALVALIOText = new StringValueNode();
			this.AddChildNode(this.MainCategoryCALVALIOText);
			
			this.MainCategoryCALVALIOAutoCompleteDatasource = new KeyValuePairModelValueNodeCollectionValueNode();
			this.AddChildNode(this.MainCategoryCALVALIOAutoCompleteDatasource);
			
			this.SupplierNameText = new StringValueNode();
			this.AddChildNode(this.SupplierNameText);
			
			this.SupplierNameAutoCompleteDatasource = new KeyValuePairModelValueNodeCollectionValueNode();
			this.AddChildNode(this.SupplierNameAutoCompleteDatasource);
			
			this.ContractingAuthNameText = new StringValueNode();
			this.AddChildNode(this.ContractingAuthNameText);
			
			this.ContractingAuthNameAutoCompleteDatasource = new KeyValuePairModelValueNodeCollectionValueNode();
			this.AddChildNode(this.ContractingAuthNameAutoCompleteDatasource);
			
			// Created and registered like the other children, though of a ValueNodeCollection
			// type.
			this.BuyerCatalogTypes = new BuyerCatalogTypeValueNodeCollection();
			this.AddChildNode(this.BuyerCatalogTypes);
			
			this.BaseStates = new BaseStateValueNodeCollection();
			this.AddChildNode(this.BaseStates);
			
			this.ExtraFolders = new FolderModelValueNodeCollectionValueNode();
			this.AddChildNode(this.ExtraFolders);
			
			this.CustomQueryResult = new QueryResultRowModelValueNodeCollectionValueNode();
			this.AddChildNode(this.CustomQueryResult);
			
			this.CustomQueryColumns = new QueryResultColumnModelValueNodeCollectionValueNode();
			this.AddChildNode(this.CustomQueryColumns);
			
			// Starts as a new, empty collection of selected catalog identifiers.
			this.BuyerCatalogsSelected = new Int64ValueNodeCollection();
			this.AddChildNode(this.BuyerCatalogsSelected);
			
			// Last child created; it is also the last term checked by IsDirty.
			this.ResultListSortOrder = new StringValueNode();
			this.AddChildNode(this.ResultListSortOrder);
			
			// Assigned only after all children exist, so the validator is attached to a fully
			// built node; its rules come from BuyerCatalogManagementBulkActionModelValidator.
			this.Validator = new BuyerCatalogManagementBulkActionModelValidator();
			
			
		}
		
		
	}
}
