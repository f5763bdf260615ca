#region Using Directives

using Fenlalio.CommonLibrary.Common.Security;
using Fenlalio.CommonLibrary.MvcBase.Attributes;
using Fenlalio.CommonLibrary.MvcBase.Navigation;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.ReferenceData.Services.Contracts.Common;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Address;
using AlneDex.CommonBusiness.Services.Contracts.Companies;
using AlneDex.Services.Community.Contracts.Users;

using Newtonsoft.Json;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Mvc.Community.Users.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder;

#endregion Using Directives


namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    /// <summary>
	/// This is a generated view controller for
    /// BlockingPolicyManagement, please never modify this
	/// class instead derive your logic 
	/// from BlockingPolicyManagementController class.
    /// </summary>
	public abstract partial class BlockingPolicyManagementControllerGenerated : CommunityManagementControllerBase<BlockingPolicyManagementModel>
    {
    	
		#region Constants
		
		/// <summary>
		/// This constant holds the Name of the current area.
		/// </summary>
		private const string AREA_NAME = "Users";
		
		/// <summary>
		/// This constant holds the Name of the current controller.
		/// </summary>
		private const string CONTROLLER_NAME = "BlockingPolicyManagement";
		
		/// <summary>
		/// This constant holds the name of the corresponding view for 
		/// the controller action that has no associated view.
        /// </summary>
		private const string VIEW_NAME = "BlockingPolicyManagement";

		#endregion Contants
		
		#region Fields

		/// <summary>
		/// The perspective in effect for this request. _givenPerspective holds the one passed in,
		/// so the two can differ.
		/// </summary>
		private BlockingPolicyManagementPerspectiveEnum? _currentPerspective = null;
    	
		
        protected MVCViewForm _frmMainForm;
        
        protected MVCViewTable _tblMainTable;
        
        protected MVCViewTableRow _tblMainTableTrRowTop;
        
        protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;
        
        /// <summary>
        /// Hook for the folder toolbar. Null means no folder is preselected. A derived controller
        /// overrides this to mark a folder as selected.
        /// </summary>
        protected virtual PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
        {
            return null;
        }
        protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
        
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateBlockingPolicyTopButton;
        
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
        
        protected MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;
        
        protected MVCViewTableRow _tblMainTableTrRowMiddle;
        
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;
        
        protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;
        
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
        
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
        
        protected MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
        
                  /// <summary>
                  /// Quick-search words box. The forwarded allWords2Search argument is read from
                  /// the advanced box below, not from this one.
                  /// </summary>
                  protected MVCViewTextBox _txtAllWords2Search;
                  
                  /// <summary>
                  /// Source of the allWords2Search value when the view arguments are forwarded.
                  /// </summary>
                  protected MVCViewTextBox _txtAllWords2SearchAdvanced;
                  
                  protected MVCViewTextBox _txtPolicyName;
                  
        protected MVCViewLookup _lkpCompany;
        
        /// <summary>
        /// Holds the selected company identifier. The forwarded company argument is read from this
        /// hidden field, which matches the long? company parameters. The visible text box only
        /// carries the display text.
        /// </summary>
        protected MVCViewHidden _hdnCompanyHidden;
        
                    /// <summary>
                    /// Display text of the chosen company, forwarded separately as companyText.
                    /// </summary>
                    protected MVCViewTextBox _txtCompanyText;
                    
        protected MVCViewButton _btnCompanyButton;
        
        	protected MVCViewSpan spnCompanyLookupSpanFriendlyId;
        
        	/// <summary>
        	/// Source of the forwarded state argument.
        	/// </summary>
        	protected MVCViewSelect _selState;
        
        protected MVCViewButton _btnGoButton;
        
        protected MVCViewButton _btnSearchButton;
        
        protected MVCViewLink _lnkCollapseFields;
        
        protected MVCViewLink _lnkAdvancedSearch;
        
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
        
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;
        
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
        
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
        
            protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle;
            
            protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle;
            
            protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver;
            
                    	                  protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle;
                    	                  
                    	protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd;
                    
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;
        
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1;
        
            protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;
            
            protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;
            
            protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;
            
                	                    protected MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;
                	                    
            protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
            
                    protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;
                    
                    protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;
                    
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
        
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
        
        /// <summary>
        /// Standard result grid. The dynamic grid below has its own paging-style link, so each grid
        /// switches paging on its own.
        /// </summary>
        protected MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
        
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
        
            		                  /// <summary>
            		                  /// Grid for custom query results, separate from the standard
            		                  /// result list.
            		                  /// </summary>
            		                  protected MVCViewDynamicGrid _grdCustomQueryResultGrid;
            		                  
            		                  protected MVCViewLink _grdCustomQueryResultGridLnkLinkChangePagingStyle;
            		                  
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
        
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
        
        protected MVCViewTableRow _tblMainTableTrRowBottom;
        
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1;
        
        protected MVCViewTable _tblMainTableTrRowBottomTdCell1TblForm;
        
        protected MVCViewTableRow _tblMainTableTrRowBottomTdCell1TblFormTrBoxes;
        
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell;
        
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions;
        
        protected MVCViewLink _lnkCreateBlockingPolicyBoxLink;
        
        protected MVCViewLink _lnkActivateBoxLink;
        
        protected MVCViewLink _lnkDeactivateBoxLink;
        
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1;
        
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell;
        
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders;
        
        protected MVCViewLink _lnkLastModifiedPerspectiveBoxLink;
        
        protected MVCViewLink _lnkAllPerspectiveBoxLink;
        
        protected MVCViewLink _lnkActivePerspectiveBoxLink;
        
        protected MVCViewLink _lnkInactivePerspectiveBoxLink;
        
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2;
        
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell;
        
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools;
        
        /// <summary>
        /// The perspective supplied with the request, kept apart from _currentPerspective.
        /// </summary>
        private BlockingPolicyManagementPerspectiveEnum? _givenPerspective;
        
        /// <summary>
        /// Each action keeps its own set of captured search parameters: index, change paging style,
        /// go to page, save search and advanced search. A value bound for one action therefore
        /// never shows up in another. Within each set the fields are nullable, so null means the
        /// request did not supply that parameter.
        /// </summary>
        private string _indexAllWords2Search;
        private int? _indexPageNumber;
        private long? _indexStartIdx;
        private long? _indexEndIdx;
        private int? _indexCurrentPagingStyle;
        private bool? _indexDisplayAdvancedParams;
        private BlockingPolicySearchOrderParamDataContract? _indexOrderParam;
        private bool? _indexSearchExecuted;
        private string _indexPolicyName;
        private long? _indexCompany;
        private string _indexCompanyText;
        private BaseStateDataContract? _indexState;
        
        /// <summary>
        /// Parameters captured for the change-paging-style action. They mirror the index set, so
        /// the current search survives a switch of paging style.
        /// </summary>
        private string _changePagingStyleAllWords2Search;
        private int? _changePagingStylePageNumber;
        private long? _changePagingStyleStartIdx;
        private long? _changePagingStyleEndIdx;
        private int? _changePagingStyleCurrentPagingStyle;
        private bool? _changePagingStyleDisplayAdvancedParams;
        private BlockingPolicySearchOrderParamDataContract? _changePagingStyleOrderParam;
        private bool? _changePagingStyleSearchExecuted;
        private string _changePagingStylePolicyName;
        private long? _changePagingStyleCompany;
        private string _changePagingStyleCompanyText;
        private BaseStateDataContract? _changePagingStyleState;
        
        /// <summary>
        /// Parameters captured for moving to another page of the result list. They carry the full
        /// search, so the requested page is taken from the same filtered results.
        /// </summary>
        private string _resultListGoToPageAllWords2Search;
        private int? _resultListGoToPagePageNumber;
        private long? _resultListGoToPageStartIdx;
        private long? _resultListGoToPageEndIdx;
        private int? _resultListGoToPageCurrentPagingStyle;
        private bool? _resultListGoToPageDisplayAdvancedParams;
        private BlockingPolicySearchOrderParamDataContract? _resultListGoToPageOrderParam;
        private bool? _resultListGoToPageSearchExecuted;
        private string _resultListGoToPagePolicyName;
        private long? _resultListGoToPageCompany;
        private string _resultListGoToPageCompanyText;
        private BaseStateDataContract? _resultListGoToPageState;
        
        /// <summary>
        /// Parameters captured for the save-search popup. Besides the search itself, this set also
        /// holds the key of the popup model.
        /// </summary>
        private string _saveSearchAjaxPopupModelKey;
        private string _saveSearchAjaxAllWords2Search;
        private int? _saveSearchAjaxPageNumber;
        private long? _saveSearchAjaxStartIdx;
        private long? _saveSearchAjaxEndIdx;
        private int? _saveSearchAjaxCurrentPagingStyle;
        private bool? _saveSearchAjaxDisplayAdvancedParams;
        private BlockingPolicySearchOrderParamDataContract? _saveSearchAjaxOrderParam;
        private bool? _saveSearchAjaxSearchExecuted;
        private string _saveSearchAjaxPolicyName;
        private long? _saveSearchAjaxCompany;
        private string _saveSearchAjaxCompanyText;
        private BaseStateDataContract? _saveSearchAjaxState;
        
        /// <summary>
        /// Quick search carries only the free-text words and the advanced-panel flag. None of the
        /// paging, ordering or field filters are kept in this set.
        /// </summary>
        private string _quickSearchAjaxAllWords2Search;
        private bool? _quickSearchAjaxDisplayAdvancedParams;
        
        /// <summary>
        /// Parameters captured for the advanced search, with the same shape as the index set.
        /// </summary>
        private string _advancedSearchAjaxAllWords2Search;
        private int? _advancedSearchAjaxPageNumber;
        private long? _advancedSearchAjaxStartIdx;
        private long? _advancedSearchAjaxEndIdx;
        private int? _advancedSearchAjaxCurrentPagingStyle;
        private bool? _advancedSearchAjaxDisplayAdvancedParams;
        private BlockingPolicySearchOrderParamDataContract? _advancedSearchAjaxOrderParam;
        private bool? _advancedSearchAjaxSearchExecuted;
        private string _advancedSearchAjaxPolicyName;
        private long? _advancedSearchAjaxCompany;
        private string _advancedSearchAjaxCompanyText;
        private BaseStateDataContract? _advancedSearchAjaxState;
        
        /// <summary>
        /// Folder name and code for the folder action, kept apart from the pair used for deleting a
        /// folder.
        /// </summary>
        private string _folderFolderName;
        private string _folderFolderCode;
        private string _deleteFolderFolderName;
        private string _deleteFolderFolderCode;
        
        /// <summary>
        /// Screen codes available to this controller.
        /// </summary>
        private List<string> availableScreenCodes;
    
                              /// <summary>
                              /// Key of the model behind the save-search popup. It is kept next to
                              /// the captured save-search parameters.
                              /// </summary>
                              public string SaveSearchAjaxPopupModelKey
            {
                get
                {
                    return _saveSearchAjaxPopupModelKey;
                }
                set
                {
                    _saveSearchAjaxPopupModelKey = value;
                }
            }
                  	
                              /// <summary>
                              /// Folder name and code are exposed as plain properties so they can
                              /// be set before the folder action runs.
                              /// </summary>
                              public string FolderFolderName
            {
                get
                {
                    return _folderFolderName;
                }
                set
                {
                    _folderFolderName = value;
                }
            }
                  	
            public string FolderFolderCode
            {
                get
                {
                    return _folderFolderCode;
                }
                set
                {
                    _folderFolderCode = value;
                }
            }
                  	
            
                              /// <summary>
                              /// Folder values for deletion, kept apart from the folder values
                              /// above.
                              /// </summary>
                              public string DeleteFolderFolderName
            {
                get
                {
                    return _deleteFolderFolderName;
                }
                set
                {
                    _deleteFolderFolderName = value;
                }
            }
                  	
            public string DeleteFolderFolderCode
            {
                get
                {
                    return _deleteFolderFolderCode;
                }
                set
                {
                    _deleteFolderFolderCode = value;
                }
            }
                  	
            
        #endregion Fields
        
        #region Properties
		
		/// <summary>
		/// Holds the name of the corespinding release name.
		/// Parameter is Internal, it shouldn't be potentially 
		/// visable on front-end.
		/// </summary>
		public override string ReleaseName
		{
			get
			{
				// Release name, fixed for every request of this controller.
				return "Community";
			}
		}
		
		/// <summary>
		/// Holds the name of the corespinding area name.
		/// Parameter is Internal, it shouldn't be potentially 
		/// visable on front-end.
		/// </summary>
		public override string AreaName
		{
			get
			{
				// Must match the area this controller is registered under. Links and redirects
				// built from it depend on that.
				return AREA_NAME;
			}
		}
		
		/// <summary>
		/// Holds the name of the corespinding controller name.
		/// Parameter is Internal, it shouldn't be potentially 
		/// visable on front-end.
		/// </summary>
		public override string ControllerName
		{
			get
			{
				// Must match the controller's route name.
				return CONTROLLER_NAME;
			}
		}
		
		/// <summary>
		/// Holds the name of the corespinding corresponding view name.
		/// Parameter is Internal, it shouldn't be potentially 
		/// visable on front-end.
		/// </summary>
		public override string ViewName
		{
			get
			{
				// Used as the view name for actions that have no view of their own.
				return VIEW_NAME;
			}
		}
		
		/// <summary>
		/// Holds the name of the corespinding screen code that is used 
		/// for user authorization purposes.
		/// Parameter is Internal, it shouldn't be potentially 
		/// visable on front-end.
		/// </summary>
		public override string ScreenCode
		{
			get
			{
				// Authorization is checked against this code, so renaming it changes which users
				// may open the screen. The bulk-action code registered in
				// OnBeforeInitializeElements extends this name.
				return "Community.Users.BlockingPolicyManagement";
			}
		}
		
		/// <summary>
		/// Holds the state if model storage is enabled.
		/// Parameter is Internal, it shouldn't be potentially 
		/// visable on front-end.
		/// </summary>
		public override bool ModelStorageEnabled
		{
			get
			{
				// Model storage is switched off, so the model is not kept between requests through
				// that mechanism. State has to come back through the forwarded arguments.
				return false;
			}
		}
        
		#endregion Properties
        
		#region MVC View Argument Setup
		/// <summary>
		/// This is an automatically generated MVC view
		/// argument collection used for forwarding purposes.
		/// It holds all of the required arguments for the 
		/// current MVC View to be correctly displayed.
		/// Attribute is Internal, it shouldn't be potentially 
		/// visable on front-end.
		/// </summary>
		private MVCViewArgumentCollection GetAllMvcViewArguments()
		{
			// Builds the argument set that is forwarded when this view is redisplayed or
			// redirected. Model-backed entries are turned into strings now. Form-element entries
			// hold lambdas, so the element fields are read only when the value is taken. Those
			// elements must exist by then; they need not exist when this method runs.
			// Model.SearchCriteria must have a value, because reading .Value on an empty nullable
			// throws InvalidOperationException.
			return new MVCViewArgumentCollection(new MVCViewArgument[] {
			
			
				new MVCViewArgument()
				{
					/// <summary>
					/// This parameter represents the current perspective 
					/// of the current model of the current MVC View.
					/// Parameter is Internal, it shouldn't be potentially 
					/// visable on front-end.
					/// </summary>
					Name = "perspective",
					Value = new StringValueWrapper(Model.CurrentPerspective.ToString())				},
				new MVCViewArgument()
				{
					/// <summary>
					/// This parameter represents the initial action of the current model.
					/// Parameter is Internal, it shouldn't be potentially 
					/// visable on front-end.
					/// </summary>
					Name = "initAction",
					Value = new StringValueWrapper(Model.InitAction.ToString())				},
				new MVCViewArgument()
				{
					Name = "allWords2Search",
					Value = new MVCViewFormElementArgumentValue()
					{
						Element = () => _txtAllWords2SearchAdvanced
					}				},
				new MVCViewArgument()
				{
					/// <summary>
					/// This parameter represents the number of the page that wanted to be displayed.
					/// Parameter is Internal, it shouldn't be potentially 
					/// visable on front-end.
					/// </summary>
					Name = "pageNumber",
					Value = new StringValueWrapper(Model.PageNumber.ToString())				},
				new MVCViewArgument()
				{
					/// <summary>
					/// This parameter represents a starting index of the range of the records that should be displayed.
					/// Parameter is Internal, it shouldn't be potentially 
					/// visable on front-end.
					/// </summary>
					Name = "startIndex",
					Value = new StringValueWrapper(Model.StartIndex.ToString())				},
				new MVCViewArgument()
				{
					/// <summary>
					/// This parameter represents a starting index of the range of the records that should be displayed.
					/// Parameter is Internal, it shouldn't be potentially 
					/// visable on front-end.
					/// </summary>
					Name = "startIdx",
					Value = new StringValueWrapper(Model.StartIndex.ToString())				},
				new MVCViewArgument()
				{
					/// <summary>
					/// This parameter represents a end index of the range of the records that should be displayed.
					/// Parameter is Internal, it shouldn't be potentially 
					/// visable on front-end.
					/// </summary>
					Name = "endIndex",
					Value = new StringValueWrapper(Model.EndIndex.ToString())				},
				new MVCViewArgument()
				{
					/// <summary>
					/// This parameter represents a end index of the range of the records that should be displayed.
					/// Parameter is Internal, it shouldn't be potentially 
					/// visable on front-end.
					/// </summary>
					Name = "endIdx",
					Value = new StringValueWrapper(Model.EndIndex.ToString())				},
				new MVCViewArgument()
				{
					/// <summary>
					/// This parameter represents the current paging style of the grid.
					/// Parameter is Internal, it shouldn't be potentially 
					/// visable on front-end.
					/// </summary>
					Name = "currentPagingStyle",
					Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())				},
				new MVCViewArgument()
				{
					/// <summary>
					/// This parameter holds the state of the advanced search panel - visible or hidden.
					/// Parameter is Internal, it shouldn't be potentially 
					/// visable on front-end.
					/// </summary>
					Name = "displayAdvancedParams",
					Value = new MVCViewLiteralArgumentValue("$(\'#trAdvancedSearchParams\').is(\':visible\')") { AvoidCommas = true },
AvoidEncode=true				},
				new MVCViewArgument()
				{
					Name = "orderParam",
					Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())				},
				new MVCViewArgument()
				{
					/// <summary>
					/// This parameter represents the state is search executed or not executed.
					/// Parameter is Internal, it shouldn't be potentially 
					/// visable on front-end.
					/// </summary>
					Name = "searchExecuted",
					Value = new StringValueWrapper(Model.SearchExecuted.ToString())				},
				new MVCViewArgument()
				{
					Name = "policyName",
					Value = new MVCViewFormElementArgumentValue()
					{
						Element = () => _txtPolicyName
					}				},
				new MVCViewArgument()
				{
					Name = "company",
					Value = new MVCViewFormElementArgumentValue()
					{
						Element = () => _hdnCompanyHidden
					}				},
				new MVCViewArgument()
				{
					Name = "companyText",
					Value = new MVCViewFormElementArgumentValue()
					{
						Element = () => _txtCompanyText
					}				},
				new MVCViewArgument()
				{
					Name = "state",
					Value = new MVCViewFormElementArgumentValue()
					{
						Element = () => _selState
					}				}
			});
		}
        #endregion MVC View Argument Setup
        
		#region Methods

        /// <summary>
        /// Registers the bulk-action screen code together with this screen's own code. When this
        /// screen is nested in a parent controller, the code goes into the parent's list and the
        /// method returns early, so the code is recorded once per page, on the outermost
        /// controller. Without the early return it would also land in this controller's own list.
        /// </summary>
        public override void OnBeforeInitializeElements() {
            base.OnBeforeInitializeElements();
            if (ParentController != null) {
                // The parent collects the included screen codes for the whole page, so the nested
                // screen adds the bulk-action code there instead of keeping it locally.
                ParentController.IncludedScreenCodes.AddIfNew("Community.Users.BlockingPolicyManagementBulkAction");
                return;
            }
            // Only reached when there is no parent controller, which makes this controller the
            // owner of the included screen codes.
            IncludedScreenCodes.AddIfNew("Community.Users.BlockingPolicyManagementBulkAction");
        }
                
		#endregion Methods
        
    }
}
