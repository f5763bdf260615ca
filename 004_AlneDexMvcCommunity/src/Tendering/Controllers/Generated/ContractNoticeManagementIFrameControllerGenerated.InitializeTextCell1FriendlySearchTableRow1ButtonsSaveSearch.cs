/*
	 
	 * Controller ContractNoticeManagementIFrameControllerGenerated.cs
	 * Generated on 1/8/2013 3:10:55 PM
	 * Generator version 2013.5.15.15
	 
	 * Controller for the view ContractNoticeManagementIFrame.cshtml
	 
*/
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.Contract;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Localization;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Query;
using Fenlalio.CommonLibrary.Utility;
using Fenlalio.ReferenceData.MVC;

using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts.Tender;
using AlneDex.Mvc.Community.Controllers;


namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	/// <summary>
	/// Base controller for the view ContractNoticeManagementIFrame
	/// </summary>
	public abstract partial class ContractNoticeManagementIFrameControllerGenerated : CommunityManagementControllerBase<ContractNoticeManagementIFrameModel>
	{
		/// <summary>
		/// Builds the "Save your search" link once; later calls find the field already set and
		/// return without adding a second click trigger or a second service configuration.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
		{
			// The field doubles as the built flag: while it is null, the link, its click trigger
			// and its service action configuration are all created together in this block, and
			// once it is set none of them is touched again. A controller subclass that has already
			// filled this field, for example by overriding this method, skips the whole setup.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
			{
				// One wrapper instance serves as the link's Text, HelpText and Title, so all three
				// show the same "Save your search" wording.
				StringValueWrapper saveSearchText = new StringValueWrapper("Save your search");
				// ParentElement takes whatever the buttons cell field holds at this moment, so if
				// that cell has not been initialized yet the link gets a null parent.
				// OpenInNewWindow is a delegate that always yields false, because the click is
				// handled by the modal trigger below rather than by navigation.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink("Community.Tendering.ContractNoticeManagementIFrame.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch")
				{
					Controller = this, 
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch", 
					Text = saveSearchText, 
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons, 
					HelpText = saveSearchText, 
					Title = saveSearchText, 
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
				};

 // If Text is a format wrapper, each of its values is written into the data-sentencevalues
 // attribute as a {name:"", value} pair, with an empty string for a value that has none. Clicking
 // then opens Common/FolderEdit/Create in the 500 by 175 "CreateModal" dialog, and its callback
 // posts to this controller's SaveSearchAjax. Model values such as PageNumber and OrderParam are
 // turned into strings now, when the trigger is built. Form arguments read their elements later
 // through lambdas. Keywords come from the advanced box, and displayAdvancedParams is an unencoded
 // jQuery check that runs in the browser.
 if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper) { List<Object> __sentenceValuesList = new List<Object>(); StringFormatValueWrapper __sentenceStringWrapper = ((_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper)); foreach (IValueWrapper<string> __sentenceValueWrapper in __sentenceStringWrapper.Values) {__sentenceValuesList.Add(new { name = "", value = __sentenceValueWrapper.HasValue ? __sentenceValueWrapper.Value : string.Empty });} _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__sentenceValuesList); }_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger() 
					{ 
						ModalDialogId = "CreateModal", 
						DialogHeight = 175, 
						DialogWidth = 500, 
						ScrollBar = true, 
						EscClose = true, 
						ModalClose = true, 
						ShowTitle = false, 
						IframeScrollBar = true, 
						AreaName = "Common", 
						ControllerName = "FolderEdit", 
						ActionName = "Create", 
						CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "ContractNoticeManagementIFrame", "SaveSearchAjax", false), 
						CallBackArguments = new MVCViewArgumentCollection(new MVCViewArgument[]{ new MVCViewArgument { Name="perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString())},new MVCViewArgument { Name="initAction", Value = new StringValueWrapper(Model.InitAction.ToString())},new MVCViewArgument { Name="externalId", Value = Model.ExternalId},new MVCViewArgument { Name="logicalId", Value = Model.LogicalId},new MVCViewArgument { Name="companyCode", Value = Model.CompanyCode},new MVCViewArgument { Name="languageCode", Value = Model.LanguageCode},new MVCViewArgument { Name="authorityVat", Value = Model.AuthorityVatNumbers},new MVCViewArgument { Name="allWords2Search", Value = new MVCViewFormElementArgumentValue {Element = () => _txtAllWords2SearchAdvanced} },new MVCViewArgument { Name="pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString())},new MVCViewArgument { Name="startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString())},new MVCViewArgument { Name="endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString())},new MVCViewArgument { Name="currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())},new MVCViewArgument { Name="displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){AvoidCommas = true}, AvoidEncode = true},new MVCViewArgument { Name="orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())},new MVCViewArgument { Name="searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString())},new MVCViewArgument { Name="authorityName", Value = new MVCViewFormElementArgumentValue {Element = () => _txtAuthorityName} },new MVCViewArgument { Name="reference", Value = new MVCViewFormElementArgumentValue {Element = () => _txtReference} },new MVCViewArgument { Name="description", Value = new MVCViewFormElementArgumentValue {Element = () => _txtDescription} },new MVCViewArgument { Name="mainCategory", Value = new MVCViewFormElementArgumentValue {Element = () => _hdnMainCategoryHidden} },new MVCViewArgument { Name="mainCategoryText", Value = new MVCViewFormElementArgumentValue {Element = () => _txtMainCategoryText} },new MVCViewArgument { Name="categorizationSystemCode", Value = new MVCViewFormElementArgumentValue {Element = () => _hdnCategorizationSystemCode} },new MVCViewArgument { Name="country", Value = new MVCViewFormElementArgumentValue {Element = () => _selCountry} },new MVCViewArgument { Name="region", Value = new MVCViewFormElementArgumentValue {Element = () => _txtRegion} },new MVCViewArgument { Name="regulation", Value = new MVCViewFormElementArgumentValue {Element = () => _txtRegulation} },new MVCViewArgument { Name="requestType", Value = new MVCViewFormElementArgumentValue {Element = () => _txtRequestType} },new MVCViewArgument { Name="requestStatus", Value = new MVCViewFormElementArgumentValue {Element = () => _selRequestStatus} },new MVCViewArgument { Name="procedureType", Value = new MVCViewFormElementArgumentValue {Element = () => _txtProcedureType} },new MVCViewArgument { Name="publishDateFrom", Value = new MVCViewFormElementArgumentValue {Element = () => _dtmbPublishDateFrom} },new MVCViewArgument { Name="publishDateTo", Value = new MVCViewFormElementArgumentValue {Element = () => _dtmbPublishDateTo} },new MVCViewArgument { Name="tendersDeadlineFrom", Value = new MVCViewFormElementArgumentValue {Element = () => _dtmbTendersDeadlineFrom} },new MVCViewArgument { Name="tendersDeadlineTo", Value = new MVCViewFormElementArgumentValue {Element = () => _dtmbTendersDeadlineTo} },new MVCViewArgument { Name="openDateFrom", Value = new MVCViewFormElementArgumentValue {Element = () => _dtmbOpenDateFrom} },new MVCViewArgument { Name="openDateTo", Value = new MVCViewFormElementArgumentValue {Element = () => _dtmbOpenDateTo} }})
					}
				);

				// Attaches the "FolderEdit.Create" service action configuration to the link, after
				// the click trigger has been added.
				GetServiceActionConfiguration(new [] {"FolderEdit.Create"}, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
			}
		}
	}
}
