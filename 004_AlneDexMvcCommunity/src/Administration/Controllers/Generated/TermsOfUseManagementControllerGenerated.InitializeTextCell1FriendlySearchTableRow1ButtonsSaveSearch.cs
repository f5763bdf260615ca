/*
 * Lazily builds part of the terms-of-use management page's element tree: a "Save your search" link
 * whose click opens a modal folder-creation dialog, and the grid row and cell that hold two result
 * grids. Each initializer first checks its backing field for null, so only the first call builds
 * the element and later calls leave it as it is. A parent creates its child collection, calls the
 * child initializer, then adds the child field, and the child takes the parent field as its
 * ParentElement. The link's dialog calls back to SaveSearchAjax with the current search state as
 * arguments.
 */
#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
	using System.Collections.Generic;
	using Fenlalio.CommonLibrary.MvcBase.Helpers;
	using Fenlalio.CommonLibrary.MvcBase.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layouts;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Templates;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using AlneDex.Mvc.Community.Administration.Models;
	
	
	public abstract partial class TermsOfUseManagementControllerGenerated : CommunityManagementControllerBase<TermsOfUseManagementModel>
	{
		/// <summary>
		/// This method is used to initialize underlying element
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
		{
			// Because of this null check, the OnClick trigger below is added only once, however
			// often the method is called.
			if ((_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null))
			{
				// A single wrapper instance is shared by HelpText, Title and Text, so all three
				// show the same string.
				StringValueWrapper title = new StringValueWrapper("Save your search");
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Administration.TermsOfUseManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch")
                {
	                Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
					HelpText = title,
					Title = title,
					Text = title,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
					{
					return false;
					}),
                };
				;
				// Runs only when Text holds a StringFormatValueWrapper; its format values are then
				// written into the link's data-sentencevalues HTML attribute.
				if ((_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper))
				{
                    var sentenceValues = new List<object>();

					StringFormatValueWrapper stringToFormat = (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> value in stringToFormat.Values)
					{
						// Every entry gets an empty key, and a value without content becomes an
						// empty string, so the list has one entry per format value; two values "a"
						// and an unset one give [{key:"",value:"a"},{key:"",value:""}].
						sentenceValues.Add(new {key = string.Empty, value = value.HasValue ? value.Value : string.Empty});
					}
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				
				// The trigger is configured completely before it is added to this OnClick
				// collection further down.
				MVCViewElementTriggerCollection collection = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick;
				MVCViewElementOpenPageInModalDialogBoxTrigger trigger = new MVCViewElementOpenPageInModalDialogBoxTrigger();
				trigger.ModalDialogId = "CreateModal";
				// The dialog is 175 high and 500 wide, closes on Esc or a modal close, shows no
				// title, and allows scrolling both in itself and in its iframe.
				trigger.DialogHeight = 175;
				trigger.DialogWidth = 500;
				trigger.ScrollBar = true;
				trigger.EscClose = true;
				trigger.ModalClose = true;
				trigger.ShowTitle = false;
				trigger.IframeScrollBar = true;
				// The dialog page is the Create action of the FolderEdit controller in the Common
				// area, while the callback URL targets SaveSearchAjax on this controller in
				// AREA_NAME, built from Model.ModelKey.Value.
				trigger.AreaName = "Common";
				trigger.ControllerName = "FolderEdit";
				trigger.ActionName = "Create";
				trigger.CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "TermsOfUseManagement", "SaveSearchAjax", false);
				// trigger2 refers to the same object as trigger, so the arguments set through it
				// belong to the trigger added to OnClick.
				MVCViewElementOpenPageInModalDialogBoxTrigger trigger2 = trigger;
				// Model values are turned into strings now, at initialization, so later model
				// changes do not reach them; form fields are given through lambdas, so the element
				// is looked up only when the argument is evaluated. Model.SearchCriteria.Value
				// must be non-null at this point, or reading OrderParam throws.
				trigger2.CallBackArguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                new MVCViewArgument
                {
                    // Argument names are verbatim strings and must match the parameter names the
                    // callback expects.
                    Name = @"perspective",
                    Value = new StringValueWrapper(Model.CurrentPerspective.ToString())},
                new MVCViewArgument
                {
                    Name = @"initAction",
                    Value = new StringValueWrapper(Model.InitAction.ToString())},
                new MVCViewArgument
                {
                    Name = @"allWords2Search",
                    Value = new MVCViewFormElementArgumentValue {Element = () => _txtAllWords2SearchAdvanced}},
                new MVCViewArgument
                {
                    Name = @"pageNumber",
                    Value = new StringValueWrapper(Model.PageNumber.ToString())},
                new MVCViewArgument
                {
                    Name = @"startIndex",
                    Value = new StringValueWrapper(Model.StartIndex.ToString())},
                new MVCViewArgument
                {
                    Name = @"endIndex",
                    Value = new StringValueWrapper(Model.EndIndex.ToString())},
                new MVCViewArgument
                {
                    Name = @"currentPagingStyle",
                    Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())},
                new MVCViewArgument
                {
                    Name = @"displayAdvancedParams",
                    Value = new MVCViewLiteralArgumentValue(@"$('#trAdvancedSearchParams').is(':visible')") {AvoidCommas=true},AvoidEncode = true},
                new MVCViewArgument
                {
                    Name = @"orderParam",
                    Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())},
                new MVCViewArgument
                {
                    Name = @"searchExecuted",
                    Value = new StringValueWrapper(Model.SearchExecuted.ToString())},
                new MVCViewArgument
                {
                    Name = @"name",
                    Value = new MVCViewFormElementArgumentValue {Element = () => _txtName}},
                new MVCViewArgument
                {
                    Name = @"target",
                    Value = new MVCViewFormElementArgumentValue {Element = () => _selTarget}},
                new MVCViewArgument
                {
                    Name = @"publishedVersion",
                    Value = new MVCViewFormElementArgumentValue {Element = () => _txtPublishedVersion}},
                new MVCViewArgument
                {
                    Name = @"publicationDateFrom",
                    Value = new MVCViewFormElementArgumentValue {Element = () => _dtmbPublicationDateFrom}}});
				// The trigger is added only after CallBackArguments is set, so it is complete when
				// it enters the collection.
				collection.Add(trigger);
				// The link is passed together with "FolderEdit.Create", the same controller and
				// action that the dialog opens.
				GetServiceActionConfiguration(new string[] {
                        "FolderEdit.Create"}, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
				
			}
		}

		/// <summary>
		/// This method is used to initialize underlying element
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
		{
			// Same once-only pattern: an existing row is left as it is, together with its cells.
			if ((_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null))
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
                {
	                Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
                };
				// The Cells collection must exist before the child cell is added to it on the next
				// steps.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				
				// Call all child elements
				this.InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
				
				// If the cell field was already set by an earlier call, the child initializer
				// skips it and this existing cell is added here.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
			}
		}

		/// <summary>
		/// This method is used to initialize underlying element
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
		{
			if ((_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null))
			{
				// The cell's ParentElement is the row assigned just before this method was called.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
	                Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1",
					CssClass = "SingleTD",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow,
                };
				// Children are added in call order: the result list grid first, then the custom
				// query grid.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
				
				// Call all child elements
				this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
				
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
				// The custom query result grid shares this cell with the result list and is
				// initialized only after the result list has been added.
				this.InitializeCustomQueryResultGridElement();
				
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_grdCustomQueryResultGrid);
			}
		}
	}
}
#pragma warning restore 1591
