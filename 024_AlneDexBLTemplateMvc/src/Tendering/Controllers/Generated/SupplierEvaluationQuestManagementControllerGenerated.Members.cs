/*
 * Lazily builds three elements of a supplier-evaluation search page: a reset-search link, a
 * save-search link and the grid table row. Each initializer creates its element only while the
 * backing field is still null. Repeat calls therefore keep the first instance. The two links are
 * placed under the shared buttons container and given click triggers. Reset sends an AJAX GET to
 * ResetSearchAjax. Save opens a FolderEdit/Create modal dialog whose callback is SaveSearchAjax,
 * carrying the current search state. The grid row builds its first cell through a separate
 * initializer before adding it.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using base1 = Fenlalio.CommonLibrary.MvcLib;
    using elem1 = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using help1 = Fenlalio.CommonLibrary.Helpers;
    using json1 = Fenlalio.CommonLibrary.Helpers.JsonHelper;
    using trig1 = Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using baseo1 = Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using exp1 = Fenlalio.CommonLibrary.MvcLib.Expressions;
    using help2 = Fenlalio.CommonLibrary.MvcLib.Helpers;
    using help3 = Fenlalio.CommonLibrary.Helpers;
    using help4 = Fenlalio.CommonLibrary.Helpers;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Enums;

    public abstract partial class SupplierEvaluationQuestManagementControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierEvaluationQuestManagementModel>
    {

        #region Constants

        #endregion

        #region ViewElements


        #endregion

        #region Overrides

        #endregion

        #region Members

        /// <summary>
		/// Initializes the _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch instance
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement()
		{
			// The null check makes the method idempotent, so callers can invoke it on every
			// request path without rebuilding the link or adding a second click trigger.
			if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch == null))
			{
				// One wrapper instance is shared by HelpText, Title and Text, so tooltip, help and
				// visible caption always show the same string.
				exp1.StringValueWrapper _Text = new exp1.StringValueWrapper("Reset search");
				// ParentElement takes the container field's value at this moment, so assigning the
				// buttons container afterwards does not attach this link to it.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.SupplierEvaluationQuestManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch")
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch",
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons, HelpText = _Text, Title = _Text, Text = _Text, OpenInNewWindow = new exp1.DelegateValueWrapper<System.Boolean>(() => 
				{
					// Returning false keeps the link in the current window; the click is handled
					// by the trigger added below.
					return false;
				})};
				// This branch only runs when the caption is a format wrapper.
				if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text is StringFormatValueWrapper))
				{
					// Each format value becomes an object with an empty Type and its text, and
					// unset values become empty strings. For example, values "a" and an unset one
					// give [{Type:"",Text:"a"},{Type:"",Text:""}] in the data-sentencevalues
					// attribute.
					var _SentenceConstructValues = new List<dynamic>();
					var _SentenceValues = (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> _SentenceValue in _SentenceValues.Values)
					{
						_SentenceConstructValues.Add(new {Type = string.Empty, Text = (((IValueWrapper)_SentenceValue).HasValue? _SentenceValue.Value : string.Empty)});
					}
					this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Attributes["data-sentencevalues"] = help1.JsonHelper.SerializeToHtmlAttribute(_SentenceConstructValues);
				}
				// The click sends an AJAX GET with the form blocked. perspective and initAction
				// are turned into strings now, so the request carries the model's values at
				// initialization, not at click time.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OnClick.Add(new trig1.MVCViewElementCallActionTrigger { AreaName = AREA_NAME, ControllerName = "SupplierEvaluationQuestManagement", ActionName = "ResetSearchAjax", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get, Arguments = new trig1.MVCViewArgumentCollection(new[]{new trig1.MVCViewArgument(){
				Name = "perspective", 
				Value = new exp1.StringValueWrapper(this.Model.CurrentPerspective.ToString())}, 
			new trig1.MVCViewArgument(){
				Name = "initAction", 
				Value = new exp1.StringValueWrapper(this.Model.InitAction.ToString())}})});
				// Passes the service action that the trigger calls, together with the link, for
				// configuration lookup.
				this.GetServiceActionConfiguration(new string[]{"SupplierEvaluationQuestManagement.ResetSearchAjax"}, this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
			}
		}

		/// <summary>
		/// Initializes the _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch instance
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
		{
			// Same lazy guard as the reset link: the save link and its dialog trigger are built at
			// most once per field lifetime.
			if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null))
			{
				exp1.StringValueWrapper _Text = new exp1.StringValueWrapper("Save your search");
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.SupplierEvaluationQuestManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch")
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch",
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons, HelpText = _Text, Title = _Text, Text = _Text, OpenInNewWindow = new exp1.DelegateValueWrapper<System.Boolean>(() => 
				{
					return false;
				})};
				// The sentence-value serialization repeats the reset link's logic and only applies
				// when the caption is a format wrapper.
				if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper))
				{
					var _SentenceConstructValues = new List<dynamic>();
					var _SentenceValues = (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> _SentenceValue in _SentenceValues.Values)
					{
						_SentenceConstructValues.Add(new {Type = string.Empty, Text = (((IValueWrapper)_SentenceValue).HasValue? _SentenceValue.Value : string.Empty)});
					}
					this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = help1.JsonHelper.SerializeToHtmlAttribute(_SentenceConstructValues);
				}
				// The modal dialog is 500 wide and 175 high and loads FolderEdit/Create from the
				// Common area. Its callback URL is built from ModelKey.Value and targets
				// SaveSearchAjax in this area, so the model key must have a value when this runs.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick.Add(new trig1.MVCViewElementOpenPageInModalDialogBoxTrigger{
				ModalDialogId = "CreateModal", DialogHeight = 175, DialogWidth = 500, ScrollBar = true, EscClose = true, ModalClose = true, ShowTitle = false, IframeScrollBar = true, AreaName = "Common", ControllerName = "FolderEdit", ActionName = "Create", CallBackUrl = help2.MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, "SupplierEvaluationQuestManagement", "SaveSearchAjax", false), CallBackArguments = new trig1.MVCViewArgumentCollection(new[]{new trig1.MVCViewArgument(){
				// The callback arguments mix two kinds. Model snapshots (perspective, paging,
				// order, searchExecuted) are fixed as strings here. Form-element arguments are
				// resolved through lambdas. displayAdvancedParams is a raw client-side jQuery
				// visibility test, sent unencoded and unquoted.
				Name = "perspective", 
				Value = new exp1.StringValueWrapper(this.Model.CurrentPerspective.ToString())}, 
			new trig1.MVCViewArgument(){
				Name = "initAction", 
				Value = new exp1.StringValueWrapper(this.Model.InitAction.ToString())}, 
			new trig1.MVCViewArgument(){
				Name = "allWords2Search", 
				Value = new trig1.MVCViewFormElementArgumentValue(){
					Element = () => 
					{
						// The lambda defers reading the field, so the advanced-search text box may
						// be created after this trigger and is still picked up when the argument
						// is evaluated.
						return this._txtAllWords2SearchAdvanced;
					}}}, 
			new trig1.MVCViewArgument(){
				Name = "pageNumber", 
				Value = new exp1.StringValueWrapper(this.Model.PageNumber.ToString())}, 
			new trig1.MVCViewArgument(){
				Name = "startIndex", 
				Value = new exp1.StringValueWrapper(this.Model.StartIndex.ToString())}, 
			new trig1.MVCViewArgument(){
				Name = "endIndex", 
				Value = new exp1.StringValueWrapper(this.Model.EndIndex.ToString())}, 
			new trig1.MVCViewArgument(){
				Name = "currentPagingStyle", 
				Value = new exp1.StringValueWrapper(this.Model.CurrentPagingStyle.ToString())}, 
			new trig1.MVCViewArgument(){
				Name = "displayAdvancedParams", 
				Value = new trig1.MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){AvoidCommas = true}
				, AvoidEncode = true}, 
			new trig1.MVCViewArgument(){
				Name = "orderParam", 
				Value = new exp1.StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())}, 
			new trig1.MVCViewArgument(){
				Name = "searchExecuted", 
				Value = new exp1.StringValueWrapper(this.Model.SearchExecuted.ToString())}, 
			new trig1.MVCViewArgument(){
				Name = "uniqueIdentifier", 
				Value = new trig1.MVCViewFormElementArgumentValue(){
					Element = () => 
					{
						// The identifier, reference and description filters come from their text
						// boxes in the same deferred way, so the saved search reflects what the
						// user typed rather than model state.
						return this._txtUniqueIdentifier;
					}}}, 
			new trig1.MVCViewArgument(){
				Name = "reference", 
				Value = new trig1.MVCViewFormElementArgumentValue(){
					Element = () => 
					{
						return this._txtReference;
					}}}, 
			new trig1.MVCViewArgument(){
				Name = "description", 
				Value = new trig1.MVCViewFormElementArgumentValue(){
					Element = () => 
					{
						return this._txtDescription;
					}}}, 
			new trig1.MVCViewArgument(){
				Name = "createDateFrom", 
				Value = new trig1.MVCViewFormElementArgumentValue(){
					Element = () => 
					{
						// The creation-date range is read from its two date boxes. An empty box
						// adds no separate rule in this code.
						return this._dtmbCreateDateFrom;
					}}}, 
			new trig1.MVCViewArgument(){
				Name = "createDateTo", 
				Value = new trig1.MVCViewFormElementArgumentValue(){
					Element = () => 
					{
						return this._dtmbCreateDateTo;
					}}}})}
				);
				// Configuration is requested for FolderEdit.Create, the action the dialog opens,
				// not for the SaveSearchAjax callback.
				this.GetServiceActionConfiguration(new string[]{"FolderEdit.Create"}, this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
			}
		}

		/// <summary>
		/// Initializes the _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow instance
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
		{
			// Lazy guard: the grid row and its cell collection are created only once.
			if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null))
			{
				// The row's parent is the form table field read now, so that table should be
				// initialized before this call.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
				{
					Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow", ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm};
				// A fresh cell collection is assigned before any cell is added, so the row starts
				// with exactly the cells added below.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				// The cell initializer must run first so the cell field holds the built cell.
				// Swapping these two lines would add whatever the field held before, possibly
				// null.
				this.InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
			}
		}

        #endregion

    }
}
