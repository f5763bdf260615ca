/*
 * Holds part of an abstract, partial MVC controller for a dossier-template management screen. It
 * keeps references to the screen's view elements: form, table rows and cells, buttons, links and
 * link-box widgets. For each action it keeps a separate group of nullable fields that mirror the
 * search criteria. It builds the named argument collection the view sends back from the current
 * Model and live form elements. Before elements are initialised it records a bulk-action screen
 * code, on the parent controller when there is one and otherwise on itself.
 */
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.Notifications;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using AlneDex.CommonBusiness.Mvc.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.Receiver.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Localization;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Validation;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.ReferenceData.Common;
using AlneDex.Services.Community.Contracts.Administrativedocuments;
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using AlneDex.CommonBusiness.Mvc.Attributes;
using Fenlalio.Translator.Services.Contracts.Messages;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using System.Web.Mvc.Html;
using System.Web.Mvc.Routing;
using System.Linq.Expressions;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Security;
using Newtonsoft.Json;

namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
	public abstract partial class AdministrativeDossierTemplateManagementControllerGenerated : CommunityManagementControllerBase<AdministrativeDossierTemplateManagementModel>
	{
		private const string  CONTROLLER_NAME = "AdministrativeDossierTemplateManagement";
		/// <summary>
		/// ViewName returns this value, so the view name stays fixed for every instance no matter
		/// which perspective or action is active.
		/// </summary>
		private const string  VIEW_NAME = "AdministrativeDossierTemplateManagement";
		
		/// <summary>
		/// Nullable, so "no perspective set" stays distinct from any enum member; _givenPerspective
		/// below is a separate field and is not kept in step with this one.
		/// </summary>
		private AdministrativeDossierTemplateManagementPerspectiveEnum? _currentPerspective;
		
		/// <summary>
		/// Element references are protected so derived controllers can read or configure the form,
		/// table parts, buttons and link boxes. Each name spells out the element's place in the
		/// layout table, so renaming one means matching its layout position.
		/// </summary>
		protected MVCViewForm _frmMainForm;
		protected MVCViewTableRow _tblMainTableTrRowTop;
		protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;
		protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle;
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle;
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver;
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle;
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1;
		protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;
		protected MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
		protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;
		protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;
		protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
		protected MVCViewTableRow _tblMainTableTrRowBottom;
		protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1;
		protected MVCViewTable _tblMainTableTrRowBottomTdCell1TblForm;
		protected MVCViewTableRow _tblMainTableTrRowBottomTdCell1TblFormTrBoxes;
		protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell;
		/// <summary>
		/// Each link-box widget sits in its own cell of the bottom boxes row. The MVCViewLink
		/// fields after it are the individual links shown in that box, for example create, activate
		/// and deactivate under the options box.
		/// </summary>
		protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions;
		protected MVCViewLink _lnkCreateBoxLink;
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
		
		private AdministrativeDossierTemplateManagementPerspectiveEnum? _givenPerspective;
		
		/// <summary>
		/// Each action has its own group of nullable search fields with the same shape, such as
		/// page number, indices, paging style, order, name, description, country and state. A null
		/// means the value was not given for that action. Fields of one group are never read by
		/// another in the code shown.
		/// </summary>
		private string _indexAllWords2Search;
		private int? _indexPageNumber;
		private long? _indexStartIdx;
		private long? _indexEndIdx;
		private int? _indexCurrentPagingStyle;
		private bool? _indexDisplayAdvancedParams;
		/// <summary>
		/// Nullable wrapper of an order-parameter type, so null here means "no ordering given"
		/// rather than a default sort.
		/// </summary>
		private AdministrativeDossierTemplateSearchQueryOrderParamDataContract? _indexOrderParam;
		private bool? _indexSearchExecuted;
		private string _indexName;
		private string _indexDescription;
		private string _indexCountry;
		/// <summary>
		/// State filter for the index action; null leaves the state unrestricted only as far as the
		/// nullable type allows, since no filtering code uses it here.
		/// </summary>
		private BaseStateDataContract? _indexState;
		
		private string _changePagingStyleAllWords2Search;
		private int? _changePagingStylePageNumber;
		private long? _changePagingStyleStartIdx;
		private long? _changePagingStyleEndIdx;
		private int? _changePagingStyleCurrentPagingStyle;
		private bool? _changePagingStyleDisplayAdvancedParams;
		private AdministrativeDossierTemplateSearchQueryOrderParamDataContract? _changePagingStyleOrderParam;
		private bool? _changePagingStyleSearchExecuted;
		private string _changePagingStyleName;
		private string _changePagingStyleDescription;
		private string _changePagingStyleCountry;
		private BaseStateDataContract? _changePagingStyleState;
		
		private string _resultListGoToPageAllWords2Search;
		private int? _resultListGoToPagePageNumber;
		private long? _resultListGoToPageStartIdx;
		private long? _resultListGoToPageEndIdx;
		private int? _resultListGoToPageCurrentPagingStyle;
		private bool? _resultListGoToPageDisplayAdvancedParams;
		private AdministrativeDossierTemplateSearchQueryOrderParamDataContract? _resultListGoToPageOrderParam;
		private bool? _resultListGoToPageSearchExecuted;
		private string _resultListGoToPageName;
		private string _resultListGoToPageDescription;
		private string _resultListGoToPageCountry;
		private BaseStateDataContract? _resultListGoToPageState;
		
		private string _saveSearchAjaxAllWords2Search;
		private int? _saveSearchAjaxPageNumber;
		private long? _saveSearchAjaxStartIdx;
		private long? _saveSearchAjaxEndIdx;
		private int? _saveSearchAjaxCurrentPagingStyle;
		private bool? _saveSearchAjaxDisplayAdvancedParams;
		private AdministrativeDossierTemplateSearchQueryOrderParamDataContract? _saveSearchAjaxOrderParam;
		private bool? _saveSearchAjaxSearchExecuted;
		private string _saveSearchAjaxName;
		private string _saveSearchAjaxDescription;
		private string _saveSearchAjaxCountry;
		private BaseStateDataContract? _saveSearchAjaxState;
		
		/// <summary>
		/// The quick-search group holds only the free-text words and the advanced-panel flag,
		/// unlike the full groups used by paging, saving and advanced search.
		/// </summary>
		private string _quickSearchAjaxAllWords2Search;
		private bool? _quickSearchAjaxDisplayAdvancedParams;
		
		private string _advancedSearchAjaxAllWords2Search;
		private int? _advancedSearchAjaxPageNumber;
		private long? _advancedSearchAjaxStartIdx;
		private long? _advancedSearchAjaxEndIdx;
		private int? _advancedSearchAjaxCurrentPagingStyle;
		private bool? _advancedSearchAjaxDisplayAdvancedParams;
		private AdministrativeDossierTemplateSearchQueryOrderParamDataContract? _advancedSearchAjaxOrderParam;
		private bool? _advancedSearchAjaxSearchExecuted;
		private string _advancedSearchAjaxName;
		private string _advancedSearchAjaxDescription;
		private string _advancedSearchAjaxCountry;
		private BaseStateDataContract? _advancedSearchAjaxState;
		
		/// <summary>
		/// Never assigned in the code shown, so it holds the reference-type default of null until
		/// something sets it.
		/// </summary>
		private List<string> availableScreenCodes;
		
		/// <summary>
		/// Virtual hook that returns null by default, meaning no folder item is selected. A derived
		/// controller overrides it to report a selection.
		/// </summary>
		protected virtual AdministrativeDossierTemplateManagementControllerGenerated.PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem() {return null;}
		
		public override string ReleaseName  {get {return "Community";}}
		
		public override string ViewName {get {return VIEW_NAME;}}
		
		/// <summary>
		/// Returning false switches off model storage for this controller, whatever the base class
		/// default is.
		/// </summary>
		public override bool ModelStorageEnabled{get{ return false;}}
		
		/// <summary>
		/// Builds the arguments that links and actions on the page pass back to the server, using
		/// three kinds of value. StringValueWrapper values are fixed from Model when this method
		/// runs. MVCViewFormElementArgumentValue values hold a lambda that reads the element field
		/// only when invoked, so an element assigned after this call is still picked up. The
		/// literal value is script the client evaluates.
		/// </summary>
		private MVCViewArgumentCollection GetAllMvcViewArguments()
		{
			// Start and end indices are each sent under two names, startIndex/startIdx and
			// endIndex/endIdx, carrying the same Model value. Readers that expect either name
			// therefore get it. For example, if Model.StartIndex is 20, both startIndex and
			// startIdx carry "20". For displayAdvancedParams, AvoidEncode and AvoidCommas keep the
			// jQuery visibility test intact, so the value sent is whether the advanced-search row
			// is currently visible in the browser.
			return new MVCViewArgumentCollection(new []{
				new MVCViewArgument{ Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString())},
				new MVCViewArgument{ Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString())},
				new MVCViewArgument{ Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue{ Element = () => this._txtAllWords2SearchAdvanced}},
				new MVCViewArgument{ Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString())},
				new MVCViewArgument{ Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString())},
				new MVCViewArgument{ Name = "startIdx", Value = new StringValueWrapper(Model.StartIndex.ToString())},
				new MVCViewArgument{ Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString())},
				new MVCViewArgument{ Name = "endIdx", Value = new StringValueWrapper(Model.EndIndex.ToString())},
				new MVCViewArgument{ Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())},
				new MVCViewArgument{ Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){AvoidCommas = true}, AvoidEncode = true},
				new MVCViewArgument{ Name = "orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())},
				new MVCViewArgument{ Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString())},
				new MVCViewArgument{ Name = "name", Value = new MVCViewFormElementArgumentValue{ Element = () => this._txtName}},
				new MVCViewArgument{ Name = "description", Value = new MVCViewFormElementArgumentValue{ Element = () => this._txtDescription}},
				new MVCViewArgument{ Name = "country", Value = new MVCViewFormElementArgumentValue{ Element = () => this._txtCountry}},
				new MVCViewArgument{ Name = "state", Value = new MVCViewFormElementArgumentValue{ Element = () => this._selState}}
			});
		}
		/// <summary>
		/// Plain auto-style property over its backing field with no checks; it carries the key of
		/// the model used by the save-search popup.
		/// </summary>
		private string _saveSearchAjaxPopupModelKey;
		public string SaveSearchAjaxPopupModelKey {get {return _saveSearchAjaxPopupModelKey;} set {_saveSearchAjaxPopupModelKey = value;}}
		
		/// <summary>
		/// Folder name and code, and below them the delete-folder pair, are simple get/set pairs
		/// with no validation. Null or empty values pass through unchanged.
		/// </summary>
		private string _folderFolderName;
		public string FolderFolderName {get {return _folderFolderName;} set {_folderFolderName = value;}}
		private string _folderFolderCode;
		public string FolderFolderCode {get {return _folderFolderCode;} set {_folderFolderCode = value;}}
		private string _deleteFolderFolderName;
		public string DeleteFolderFolderName {get {return _deleteFolderFolderName;} set {_deleteFolderFolderName = value;}}
		private string _deleteFolderFolderCode;
		public string DeleteFolderFolderCode {get {return _deleteFolderFolderCode;} set {_deleteFolderFolderCode = value;}}
		/// <summary>
		/// Runs before view elements are set up. It registers the bulk-action screen code so that
		/// the screen is included alongside this one.
		/// </summary>
		public override void OnBeforeInitializeElements()
		{
			// Base setup runs first, so anything the base class prepares, such as screen-code
			// lists, exists before the code is added.
			base.OnBeforeInitializeElements();
			
			// When this controller is nested inside a parent, the code goes on the parent's
			// IncludedScreenCodes instead of this controller's own list. The outer controller then
			// gathers the included screens in one place.
			if(ParentController != null)
			{
				ParentController.IncludedScreenCodes.AddIfNew("Community.Administrativedocuments.AdministrativeDossierTemplateManagementBulkAction");
			}else
			{
				IncludedScreenCodes.AddIfNew("Community.Administrativedocuments.AdministrativeDossierTemplateManagementBulkAction");
			}
		}
	}
}
