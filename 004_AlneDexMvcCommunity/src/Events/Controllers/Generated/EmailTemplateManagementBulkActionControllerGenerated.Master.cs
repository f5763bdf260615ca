/*
 * Holds the server-side state of an ASP.NET MVC screen that searches email templates and deletes
 * them in bulk. It offers quick and advanced search fields, a paged result grid, and Delete, close
 * and Back controls in both a top and a bottom toolbar. Protected fields hold the view elements,
 * nested by name from the main table down to its rows and cells, while private fields keep one set
 * of nullable request values for each action. GetAllMvcViewArguments turns the model and bound
 * form elements into the argument collection used by Ajax widgets, and
 * GetPerpectiveFoldersSelectedItem derives the toolbar's selected item from the model's
 * perspective. The breadcrumb is built once and stored in ViewData, and its list of screen codes
 * is built on first request and cached.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Exceptions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Fields;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Source;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    /// <summary>
    /// - Explanation:	This controller handles requests related to [Community.Events.EmailTemplateManagement.PendingDeleteAppliedCommand] execution
    /// - Creation Date:	2015-10-09 09:24:45
    /// </summary>
	public abstract partial class EmailTemplateManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Events.Models.EmailTemplateManagementBulkActionModel>
	{
		
		/// <summary>
		/// AREA_NAME, CONTROLLER_NAME and VIEW_NAME back the AreaName, ControllerName and ViewName
		/// overrides. The view name equals the controller name, and ReleaseName plus the area and
		/// controller names, joined by dots, give the ScreenCode string.
		/// </summary>
		private const string AREA_NAME = "Events";
		private const string CONTROLLER_NAME = "EmailTemplateManagementBulkAction";
		private const string VIEW_NAME = "EmailTemplateManagementBulkAction";
		
		private AlneDex.Mvc.Community.Events.Models.EmailTemplateManagementBulkActionPerspectiveEnum? _currentPerspective;
		
		#region Form Elements Declaration
		#region Main Form
		/// <summary>
		/// Root form element. The fields after it are named by their path in the layout, so
		/// _tblMainTableTrRowTopTdCell1 is cell 1 of the top row of the main table, and each longer
		/// name starts with the name of the element it sits under.
		/// </summary>
		protected MVCViewForm _frmMainForm;
		#endregion

		#region Main Table
		/// <summary>
		/// Main layout table with three rows: top for the toolbar, middle for the search form and
		/// grid, and bottom for a second toolbar.
		/// </summary>
		protected MVCViewTable _tblMainTable;
		#endregion

		#region Main Table Row Top
		protected MVCViewTableRow _tblMainTableTrRowTop;
		#endregion

		#region Main Table Row Top Table Cell 1 < : >
		protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;
		#endregion

		#region Perspective [Folders] (<)
		                
		/// <summary>
		/// Top toolbar, typed by the same PerpectiveFoldersEnum that
		/// GetPerpectiveFoldersSelectedItem returns, so TopDelete names an item of this toolbar's
		/// kind.
		/// </summary>
		protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
		#endregion

		#region Delete

		/// <summary>
		/// First of the top toolbar's three controls: a Delete button, a close-pop-up button and a
		/// Back link. The bottom toolbar declares a matching trio.
		/// </summary>
		protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete;
		#endregion

		#region Delete

		protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
		#endregion

		#region Back

		protected MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;
		#endregion
		#region Main Table Row Middle
		/// <summary>
		/// Middle row, whose single cell holds the inner form table with its page title, search
		/// widget, title, friendly-text, grid and separator rows.
		/// </summary>
		protected MVCViewTableRow _tblMainTableTrRowMiddle;
		#endregion

		#region Main Table Row Middle Table Cell 1 <F,S,G,H,FS>
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;
		#endregion

		#region Main Table Row Middle Table Cell 1 Test Table
		protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;
		#endregion

		#region Main Table Row Middle Table Cell 1 Test Table Row Page Title Row <S>
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow;
		#endregion

		#region Main Table Row Middle Table Cell 1 Test Table Row Page Title Row Table Cell 1
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1;
		#endregion

		#region EmailTemplateManagement.PendingDeleteAppliedCommand
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle;
		#endregion
		#region Main Table Row Middle Table Cell 1 Test Table Row Widget Row <S>
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
		#endregion

		#region Main Table Row Middle Table Cell 1 Test Table Row Widget Row Table Cell 1
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
		#endregion
		
		#region SearchWidget

		/// <summary>
		/// Search widget that contains the quick-search text boxes and date boxes declared below.
		/// Their values reach Ajax calls through the element-bound arguments in
		/// GetAllMvcViewArguments.
		/// </summary>
		protected MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
		#endregion
		
		#region QuickSearchNode
                
		#region All Words ( Key Word(s) )


		//TextBox
		protected MVCViewTextBox _txtAllWords2Search;
		#endregion

		#region Name


		//TextBox
		protected MVCViewTextBox _txtName;
		#endregion

		#region Description


		//TextBox
		protected MVCViewTextBox _txtDescription;
		#endregion

		#region HTMLCode


		//TextBox
		protected MVCViewTextBox _txtHTMLCode;
		#endregion

		#region Language


		//TextBox
		protected MVCViewTextBox _txtLanguage;
		#endregion

		#region Create Date


		//DateTime
		protected MVCViewDateTimeBox _dtmbCreateDate;
		#endregion

		#region Version Date


		//DateTime
		protected MVCViewDateTimeBox _dtmbVersionDate;
		#endregion
		#region Go Button

		//Button
		protected MVCViewButton _btnGoButton;
		#endregion

		#region Search Button

		/// <summary>
		/// Search button of the quick-search node, declared next to the Go button.
		/// </summary>
		protected MVCViewButton _btnSearchButton;
		#endregion


		#endregion

		#region AdvancedSearchNode
                

		/// <summary>
		/// Advanced-search node. GetAllMvcViewArguments binds its allWords2Search argument to
		/// _txtAllWords2SearchAdvanced in this node, not to the quick-search _txtAllWords2Search.
		/// </summary>
		protected MVCViewLink _lnkCollapseFields;
		#region AllWords


		//TextBox
		protected MVCViewTextBox _txtAllWords2SearchAdvanced;
		#endregion
		#endregion
				
		#region << Collapse Fields >>
		/// <summary>
		/// Advanced-search link, declared alongside _lnkCollapseFields.
		/// </summary>
		protected MVCViewLink _lnkAdvancedSearch;		
		#endregion

		#region Main Table Row Middle Table Cell 1 Test Table Row Form Separator Row 1 <S>
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
		#endregion

		#region Main Table Row Middle Table Cell 1 Test Table Row Form Separator Row 1 Table Cell 1
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;
		#endregion
		#region Main Table Row Middle Table Cell 1 Test Table Row Title Row <S,G>
		/// <summary>
		/// Title row of the form table. The spans below it carry the advanced and quick search
		/// headings, the filtering text, the records-found title and the order text.
		/// </summary>
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
		#endregion

		#region Main Table Row Middle Table Cell 1 Test Table Row Title Row Table Cell 1
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
		#endregion

		#region Advanced Search

		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle;
		#endregion

		#region Search results for

		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle;
		#endregion

		#region Filtering over

		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver;
		#endregion

		#region Records found

		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle;
		#endregion

		#region Order By ASC

		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd;
		#endregion
		#region Main Table Row Middle Table Cell 1 Test Table Row Search Friendly Text Row <S>
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;
		#endregion

		#region Main Table Row Middle Table Cell 1 Test Table Row Search Friendly Text Row Table Cell 1
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1;
		#endregion

		#region Main Table Row Middle Table Cell 1 Test Table Row Search Friendly Text Row Table Cell 1 Table
		/// <summary>
		/// Nested table for the friendly search text row. Its first cell holds the ellipsis span,
		/// and its second cell holds the reset and save search links.
		/// </summary>
		protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;
		#endregion

		#region Main Table Row Middle Table Cell 1 Test Table Row Search Friendly Text Row Table Cell 1 Table Row 1
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;
		#endregion

		#region Main Table Row Middle Table Cell 1 Test Table Row Search Friendly Text Row Table Cell 1 Table Row 1 Table Cell 1
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;
		#endregion
		
		#region SearchFriendlyText
		
		/// <summary>
		/// Span that shows the search result text, with ellipsis display, beside the reset and save
		/// links.
		/// </summary>
		protected MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;
		#endregion

		#region Main Table Row Middle Table Cell 1 Test Table Row Search Friendly Text Row Table Cell 1 Table Row 1 Table Cell 2 <,S,G,H>
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
		#endregion

		#region Reset search

		protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;
		#endregion

		#region Save search

		protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;
		#endregion
		#region Main Table Row Middle Table Cell 1 Test Table Row Grid Row <S>
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
		#endregion

		#region Main Table Row Middle Table Cell 1 Test Table Row Grid Row Table Cell 1 < : >
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
		#endregion

		#region Main Table Row Middle Table Cell 1 Test Table Row Grid Row Table Cell 1 PageSetting Node < Link
		protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle;
		#endregion

		#region Main Table Row Middle Table Cell 1 Test Table Row Grid Row Table Cell 1 Grid Node
		/// <summary>
		/// Result grid. A change-paging-style link is declared on each side of it, one before and
		/// one after.
		/// </summary>
		protected MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
		#endregion

		#region Main Table Row Middle Table Cell 1 Test Table Row Grid Row Table Cell 1 PageSetting Node > Link
		protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
		#endregion
		#region Main Table Row Middle Table Cell 1 Test Table Row Form Separator Row 2 <S>
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
		#endregion

		#region Main Table Row Middle Table Cell 1 Test Table Row Form Separator Row 2 Table Cell 1
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
		#endregion
		#region Main Table Row Bottom
		/// <summary>
		/// Bottom row, whose cell holds the second toolbar.
		/// </summary>
		protected MVCViewTableRow _tblMainTableTrRowBottom;
		#endregion

		#region Main Table Row Bottom Table Cell 1 <F,...>
		protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1;
		#endregion

		#region Main Table Row Bottom Table Cell 1 Division [Bottom Buttons](<F,S,end>)
		                
		/// <summary>
		/// Bottom toolbar, typed by PerpectiveFoldersEnum like the top one. It declares its own
		/// Delete, close-pop-up and Back elements rather than reusing the top toolbar's fields.
		/// </summary>
		protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv;
		#endregion

		#region Delete

		protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete;
		#endregion

		#region Delete

		protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp;
		#endregion

		#region Back

		protected MVCViewLink _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack;
		#endregion
		#endregion
		
				
		/// <summary>
		/// Returns a selected-item for PerpectiveFolders
		/// </summary>
		protected virtual PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
		{

			// Only the Delete perspective maps to a toolbar item. For it the method returns
			// TopDelete, and for every other perspective it returns null, so no item is selected.
			if (this.Model.CurrentPerspective == AlneDex.Mvc.Community.Events.Models.EmailTemplateManagementBulkActionPerspectiveEnum.Delete)
				return PerpectiveFoldersEnum.TopDelete;

			return null; 
		}		
		
        /// <summary>
        /// ReleaseName is a literal, while the other three names come from the constants above. All
        /// four feed the screen's routing and its screen code.
        /// </summary>
        public override string ReleaseName { get { return "Community" ; } }
        public override string AreaName { get { return AREA_NAME; } }
        public override string ControllerName { get { return CONTROLLER_NAME; } }
        public override string ViewName { get { return VIEW_NAME; } }

        public override string ScreenCode
        {
            // Equals ReleaseName, AreaName and ControllerName joined with dots. The breadcrumb
            // label's id is this code with ".BreadCrumb" appended.
            get { return "Community.Events.EmailTemplateManagementBulkAction"; }
        }

		/// <summary>
		/// Returns all the Invoke Arguments and their current values inside an Argument Collection.
		/// To be used in every comunication with external Ajax Widgets associated to this MVC Element
		/// </summary>
		/// <returns>
		/// An Argument Collection with all Invoked Arguments and their current values
		/// </returns>
		private MVCViewArgumentCollection GetAllMvcViewArguments()
		{
			// Builds eighteen arguments of two kinds. StringValueWrapper entries are snapshots of
			// model values, turned to text with ToString when this method runs.
			// MVCViewFormElementArgumentValue entries hold a lambda over a form field, so the
			// element is read only when the value is used, and the field's current contents at
			// that moment apply.
			return new MVCViewArgumentCollection (
			new MVCViewArgument [] { 
				new MVCViewArgument()
				{
					// startIndex and startIdx both carry Model.StartIndex, and endIndex and endIdx
					// both carry Model.EndIndex, so a StartIndex of 20 goes out as "20" under both
					// names. displayAdvancedParams is a literal jQuery expression that tests
					// whether #trAdvancedSearchParams is visible, so its value is worked out in
					// the browser. orderParam reads Model.SearchCriteria.Value, so the model must
					// hold search criteria when this method is called.
					Name = "perspective",
					Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
					
				},
				
              
				new MVCViewArgument()
				{
					Name = "initAction",
					Value = new StringValueWrapper(Model.InitAction.ToString())
					
				},
				
              
				new MVCViewArgument()
				{
					Name = "allWords2Search",
					Value = new MVCViewFormElementArgumentValue() { Element = () => _txtAllWords2SearchAdvanced }
					
						
				},
				
              
				new MVCViewArgument()
				{
					Name = "pageNumber",
					Value = new StringValueWrapper(Model.PageNumber.ToString())
					
				},
				
              
				new MVCViewArgument()
				{
					Name = "startIndex",
					Value = new StringValueWrapper(Model.StartIndex.ToString())
					
				},
				
              
				new MVCViewArgument()
				{
					Name = "startIdx",
					Value = new StringValueWrapper(Model.StartIndex.ToString())
					
				},
				
              
				new MVCViewArgument()
				{
					Name = "endIndex",
					Value = new StringValueWrapper(Model.EndIndex.ToString())
					
				},
				
              
				new MVCViewArgument()
				{
					Name = "endIdx",
					Value = new StringValueWrapper(Model.EndIndex.ToString())
					
				},
				
              
				new MVCViewArgument()
				{
					Name = "currentPagingStyle",
					Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())
					
				},
				
              
				new MVCViewArgument()
				{
					Name = "displayAdvancedParams",
					Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") {   AvoidCommas = true  },
					AvoidEncode = true
				},
				
              
				new MVCViewArgument()
				{
					Name = "orderParam",
					Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())
					
				},
				
              
				new MVCViewArgument()
				{
					Name = "searchExecuted",
					Value = new StringValueWrapper(Model.SearchExecuted.ToString())
					
				},
				
              
				new MVCViewArgument()
				{
					Name = "name",
					Value = new MVCViewFormElementArgumentValue() { Element = () => _txtName }
					
						
				},
				
              
				new MVCViewArgument()
				{
					Name = "description",
					Value = new MVCViewFormElementArgumentValue() { Element = () => _txtDescription }
					
						
				},
				
              
				new MVCViewArgument()
				{
					Name = "hTMLCode",
					Value = new MVCViewFormElementArgumentValue() { Element = () => _txtHTMLCode }
					
						
				},
				
              
				new MVCViewArgument()
				{
					Name = "language",
					Value = new MVCViewFormElementArgumentValue() { Element = () => _txtLanguage }
					
						
				},
				
              
				new MVCViewArgument()
				{
					Name = "createDate",
					Value = new MVCViewFormElementArgumentValue() { Element = () => _dtmbCreateDate }
					
						
				},
				
              
				new MVCViewArgument()
				{
					Name = "versionDate",
					Value = new MVCViewFormElementArgumentValue() { Element = () => _dtmbVersionDate }
					
						
				}
				 }
			);
		}
		
		
		#region EmailTemplateManagement.PendingDeleteAppliedCommand action Need Download
			
		#region "Delete" action - Execute
		/// <summary>
		/// Values for the Delete action: one nullable field for each search argument. They match
		/// the argument names except perspective and initAction, and the single startIdx and endIdx
		/// fields stand for both index names. All start null, so an unset value stays distinct from
		/// 0 or false.
		/// </summary>
		private string _deleteAllWords2Search = null;
		private int? _deletePageNumber = null;
		private long? _deleteStartIdx = null;
		private long? _deleteEndIdx = null;
		private int? _deleteCurrentPagingStyle = null;
		private bool? _deleteDisplayAdvancedParams = null;
		private EmailTemplateIndexedSearchOrderParamDataContract? _deleteOrderParam = null;
		private bool? _deleteSearchExecuted = null;
		private string _deleteName = null;
		private string _deleteDescription = null;
		private string _deleteHTMLCode = null;
		private string _deleteLanguage = null;
		private DateTime? _deleteCreateDate = null;
		private DateTime? _deleteVersionDate = null;
        

                
        #endregion
		#endregion
		
		#region EmailTemplateManagement.PendingDeleteAppliedCommand action Need Download
			
		#region "ChangePagingStyle" action - Execute
		/// <summary>
		/// The ChangePagingStyle action has the same fourteen fields as Delete, under its own
		/// prefix. Each action therefore keeps separate storage, and values held for one action
		/// never share a field with another's.
		/// </summary>
		private string _changePagingStyleAllWords2Search = null;
		private int? _changePagingStylePageNumber = null;
		private long? _changePagingStyleStartIdx = null;
		private long? _changePagingStyleEndIdx = null;
		private int? _changePagingStyleCurrentPagingStyle = null;
		private bool? _changePagingStyleDisplayAdvancedParams = null;
		private EmailTemplateIndexedSearchOrderParamDataContract? _changePagingStyleOrderParam = null;
		private bool? _changePagingStyleSearchExecuted = null;
		private string _changePagingStyleName = null;
		private string _changePagingStyleDescription = null;
		private string _changePagingStyleHTMLCode = null;
		private string _changePagingStyleLanguage = null;
		private DateTime? _changePagingStyleCreateDate = null;
		private DateTime? _changePagingStyleVersionDate = null;
        

                
        #endregion
		#endregion
		
		#region EmailTemplateManagement.PendingDeleteAppliedCommand action Need Download
			
		#region "ResultListGoToPage" action - Execute
		/// <summary>
		/// The ResultListGoToPage action has the same fourteen nullable fields, all null until set.
		/// They cover paging, order, the advanced-panel flag and every search field.
		/// </summary>
		private string _resultListGoToPageAllWords2Search = null;
		private int? _resultListGoToPagePageNumber = null;
		private long? _resultListGoToPageStartIdx = null;
		private long? _resultListGoToPageEndIdx = null;
		private int? _resultListGoToPageCurrentPagingStyle = null;
		private bool? _resultListGoToPageDisplayAdvancedParams = null;
		private EmailTemplateIndexedSearchOrderParamDataContract? _resultListGoToPageOrderParam = null;
		private bool? _resultListGoToPageSearchExecuted = null;
		private string _resultListGoToPageName = null;
		private string _resultListGoToPageDescription = null;
		private string _resultListGoToPageHTMLCode = null;
		private string _resultListGoToPageLanguage = null;
		private DateTime? _resultListGoToPageCreateDate = null;
		private DateTime? _resultListGoToPageVersionDate = null;
        
			 
							
		#endregion
		#endregion
		#region EmailTemplateManagement.PendingDeleteAppliedCommand action No Download

		#region "SaveSearchAjax" action - Parameters

		/// <summary>
		/// Key of the save-search pop-up model. It starts null, and the property below reads and
		/// writes it directly, with no checks.
		/// </summary>
		private string _saveSearchAjaxPopupModelKey = null;
		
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
		
		#endregion
		#region "SaveSearchAjax" action - Execute
		/// <summary>
		/// The SaveSearchAjax action keeps its own full set of fourteen search values, separate
		/// from its pop-up model key above.
		/// </summary>
		private string _saveSearchAjaxAllWords2Search = null;
		private int? _saveSearchAjaxPageNumber = null;
		private long? _saveSearchAjaxStartIdx = null;
		private long? _saveSearchAjaxEndIdx = null;
		private int? _saveSearchAjaxCurrentPagingStyle = null;
		private bool? _saveSearchAjaxDisplayAdvancedParams = null;
		private EmailTemplateIndexedSearchOrderParamDataContract? _saveSearchAjaxOrderParam = null;
		private bool? _saveSearchAjaxSearchExecuted = null;
		private string _saveSearchAjaxName = null;
		private string _saveSearchAjaxDescription = null;
		private string _saveSearchAjaxHTMLCode = null;
		private string _saveSearchAjaxLanguage = null;
		private DateTime? _saveSearchAjaxCreateDate = null;
		private DateTime? _saveSearchAjaxVersionDate = null;
        

                
        #endregion
		#endregion
		#region EmailTemplateManagement.PendingDeleteAppliedCommand action No Download

		#region "QuickSearchAjax" action - Execute
		/// <summary>
		/// Unlike the other actions, the QuickSearchAjax action keeps only two values: the
		/// all-words text and the advanced-panel flag. It has no paging, order or field filters.
		/// </summary>
		private string _quickSearchAjaxAllWords2Search = null;
		private bool? _quickSearchAjaxDisplayAdvancedParams = null;
        

                
        #endregion
		#endregion
		#region EmailTemplateManagement.PendingDeleteAppliedCommand action No Download

		#region "AdvancedSearchAjax" action - Execute
		/// <summary>
		/// The AdvancedSearchAjax action has the full set of fourteen nullable fields: the
		/// all-words text, paging, order, the advanced-panel flag and each field filter.
		/// </summary>
		private string _advancedSearchAjaxAllWords2Search = null;
		private int? _advancedSearchAjaxPageNumber = null;
		private long? _advancedSearchAjaxStartIdx = null;
		private long? _advancedSearchAjaxEndIdx = null;
		private int? _advancedSearchAjaxCurrentPagingStyle = null;
		private bool? _advancedSearchAjaxDisplayAdvancedParams = null;
		private EmailTemplateIndexedSearchOrderParamDataContract? _advancedSearchAjaxOrderParam = null;
		private bool? _advancedSearchAjaxSearchExecuted = null;
		private string _advancedSearchAjaxName = null;
		private string _advancedSearchAjaxDescription = null;
		private string _advancedSearchAjaxHTMLCode = null;
		private string _advancedSearchAjaxLanguage = null;
		private DateTime? _advancedSearchAjaxCreateDate = null;
		private DateTime? _advancedSearchAjaxVersionDate = null;
        

                
        #endregion
		#endregion

		public override void InitializeBreadCrumbElement()
		{
			// The breadcrumb is built only while _breadcrumb is null, so later calls reuse the
			// first one. ViewData is assigned only inside this branch, so a call that finds a
			// breadcrumb already built leaves ViewData untouched.
			if (_breadcrumb == null)
			{
				//create Breadcrumb
				_breadcrumb = new MVCViewBreadCrumb(null)
				{
					Id = "breadcrumb",
					Controller = this,
					_list = new List<MVCViewElement>()
				};

				// The label is added to _list before the link, so the list holds this label first
				// and then the Admin Dashboard link.
				MVCViewLabel breadCrumbLabel = new MVCViewLabel("Community.Events.EmailTemplateManagementBulkAction.BreadCrumb")
					{
	                	Controller = this,
	                	CssClass = "BreadCrumbLabel"
					};
					breadCrumbLabel.Text = new StringValueWrapper("Templates Management");

				_breadcrumb._list.Add(breadCrumbLabel);
               
				MVCViewLink lnkToLinkBreadCrumb;
				
					
				// Link back to the admin dashboard. Its click trigger below redirects to the Index
				// action of the AdminDashboard controller, in the Common area of the Community
				// release.
				lnkToLinkBreadCrumb = new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb")
	                {
	                    Controller = this,
                        Text = new StringValueWrapper("Admin Dashboard"),
	                    CssClass = "BreadCrumbLink"
	                };
	                _breadcrumb._list.Add(lnkToLinkBreadCrumb);
	                MVCViewElementRedirectToActionTrigger actionTreggerToAdminDashboard_lnkToLinkBreadCrumb_redirectToIndex__Common = new MVCViewElementRedirectToActionTrigger()
	                {
	                    Controller = this,
	                    ActionName = "Index",
	                    AreaName = "Common",
	                    ControllerName = "AdminDashboard",
	                    ReleaseName = "Community"
	                };
	                // The trigger is attached through OnClick, so the redirect is tied to a click
	                // on this link rather than to the breadcrumb as a whole.
	                lnkToLinkBreadCrumb.OnClick.Add(actionTreggerToAdminDashboard_lnkToLinkBreadCrumb_redirectToIndex__Common);

	                // Registers the dashboard's screen code on the breadcrumb. This is the same
	                // code that BreadCrumbAvailabledScreenCodes lists first.
	                _breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");

				// Published under "breadcrumbKey" so that code reading ViewData can find the
				// breadcrumb built here.
				ViewData["breadcrumbKey"] = _breadcrumb;
			}
		}

		/// <summary>
		/// Cache for BreadCrumbAvailabledScreenCodes. It stays null until the first call fills it.
		/// </summary>
		private List<string> availableScreenCodes = null;
		
		/// <summary>
		/// Returns all the View availabled screen codes. Used to construct and set the Data on Breadcrumb Element.
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			
			// The list is filled on the first call with two codes: the admin dashboard and the
			// EmailTemplateManagement screen. Every later call returns that same instance, so a
			// caller that changes the list changes what later callers get.
			if (availableScreenCodes == null)
			{
				availableScreenCodes = new List<string>();
				
				availableScreenCodes.Add("Community.Common.AdminDashboard");
				availableScreenCodes.Add("Community.Events.EmailTemplateManagement");
				
			}
			return availableScreenCodes;
		}
	}
}
