/*
 * Builds, on first call, part of a bulk-action page's element tree: a "Save your search" link that
 * opens a modal create dialog and sends the current search state to a callback, and a grid row
 * whose one cell holds a hidden paging-style link and a result list. Each Initialize method
 * compares its backing field with the type's default and builds the element only when it is still
 * unset, so later calls leave the existing instance alone. Parents are assigned to their fields
 * before child initializers run, because each child reads its parent from that field. A parent
 * adds a child to its collection only after calling the child's initializer.
 */
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    #region Usings
    using System.Collections.Generic;
    using System.Web;
    using System.Configuration;
    using AlneDex.Services.Community.Contracts;
    using Fenlalio.Translator.Services.Contracts;
    using AlneDex.Services.Community.Contracts.Enumerations;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.Translator.Mvc;
    using System.Web.Mvc;
    using AlneDex.Services.Community.Contracts.Entities;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using AlneDex.Mvc.Community.Advertising.Models;
    #endregion

    /// <summary>
    /// Class AdTypeManagementBulkActionControllerGenerated.
    /// </summary>
    public abstract partial class AdTypeManagementBulkActionControllerGenerated: CommunityManagementControllerBase<AdTypeManagementBulkActionModel>
    {
        /// <summary>
        /// Initializes MainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearch element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
        {
            // Guards the whole setup, so a second call neither rebuilds the link nor adds a second
            // OnClick trigger or service action configuration.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == default(MVCViewLink))
            {				
                // ParentElement is read from the buttons cell field at this moment, so that cell
                // must already be initialized or the link gets the field's default as parent.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink(@"Community.Advertising.AdTypeManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch")
				{
					Controller = this,
					Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
					
					HelpText = new StringValueWrapper(@"Save your search"),
					
					Title = new StringValueWrapper(@"Save your search"),
					
					Text = new StringValueWrapper(@"Save your search"),
					
					
					OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
					{
						// The delegate is evaluated whenever the value is read, but it always
						// returns false.
						return false;
					})
				};

				// Runs only when Text is a StringFormatValueWrapper. Each format value becomes an
				// entry with an empty WrapperName. A value without HasValue becomes an empty
				// string, so values "a" and an unset one give WrapperValues "a" and "".
				if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    var sentenceValuesStringFormatValueWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper;
                    foreach (var sentenceValue in sentenceValuesStringFormatValueWrapper.Values)
                    {
                        sentenceValues.Add(new { WrapperName = string.Empty, WrapperValue = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                    }

                    // Stores the serialized list in the data-sentencevalues attribute, replacing
                    // any earlier value under that key.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }

				// On click, opens Common/FolderEdit/Create in a 500 by 175 modal with id
				// CreateModal. The callback URL targets SaveSearchAjax on this controller in
				// AREA_NAME. Model values are turned into strings here, so they reflect the model
				// as it is when the link is first built. The name, format, displayTextOnly and
				// allWords2Search arguments are given as element delegates instead.
				// displayAdvancedParams is a literal jQuery visibility check, marked to skip
				// encoding. Model.ModelKey and Model.SearchCriteria are read through .Value at
				// this point.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick
				.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
                {
                    ModalDialogId = "CreateModal",
                    
                    
                    DialogHeight = 175,
					
                    DialogWidth = 500,
					
                    ScrollBar = true,
					
                    EscClose = true,
					
                    ModalClose = true,
					
                    ShowTitle = false,
					
                    IframeScrollBar = true,
					
                    AreaName = @"Common",
					
                    ControllerName = @"FolderEdit",
					
                    ActionName = @"Create",
					
                    CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, @"AdTypeManagementBulkAction", @"SaveSearchAjax", false),
                    
					CallBackArguments = new MVCViewArgumentCollection(new[] {
new MVCViewArgument{Name = @"perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString())},
new MVCViewArgument{Name = @"initAction", Value = new StringValueWrapper(Model.InitAction.ToString())},
new MVCViewArgument{Name = @"allWords2Search", Value = new MVCViewFormElementArgumentValue {Element = () =>(MVCViewElement)_txtAllWords2SearchAdvanced}},
new MVCViewArgument{Name = @"pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString())},
new MVCViewArgument{Name = @"startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString())},
new MVCViewArgument{Name = @"endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString())},
new MVCViewArgument{Name = @"currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())},
new MVCViewArgument{Name = @"displayAdvancedParams", Value = new MVCViewLiteralArgumentValue(@"$('#trAdvancedSearchParams').is(':visible')"){AvoidCommas = true},AvoidEncode = true},
new MVCViewArgument{Name = @"orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())},
new MVCViewArgument{Name = @"searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString())},
new MVCViewArgument{Name = @"name", Value = new MVCViewFormElementArgumentValue {Element = () =>(MVCViewElement)_txtName}},
new MVCViewArgument{Name = @"format", Value = new MVCViewFormElementArgumentValue {Element = () =>(MVCViewElement)_selFormat}},
new MVCViewArgument{Name = @"displayTextOnly", Value = new MVCViewFormElementArgumentValue {Element = () =>(MVCViewElement)_rdbgDisplayTextOnly}}                }),
				});
				
				#region Service Actions Configuration
				
				// Passes this link as provider for the FolderEdit.Create service action, the same
				// action the modal opens.
				GetServiceActionConfiguration(service: new List<string>
				{
					@"FolderEdit.Create"
				}, provider: _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);

				#endregion
			}
        }
        
        /// <summary>
        /// Initializes MainTableRowMiddleCell1FormGridRow element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
        {
            // Builds the grid row once; the row starts with an empty cell collection.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == default(MVCViewTableRow))
            {				
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow
				{
					Controller = this,
					Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
					Cells = new MVCViewTableCellCollection()
				};
                
				// The cell initializer runs after the row field is assigned, because the cell
				// takes that field as its ParentElement. It also runs before Add, so a set field
				// is added, not the default.
				InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
			}
        }
        
        /// <summary>
        /// Initializes MainTableRowMiddleCell1FormGridRowCell1 element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == default(MVCViewTableCell))
            {				
                // The SingleTD cell starts with an empty child collection; the two initializers
                // below fill it in order.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell
				{
					Controller = this,
					Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow,
					
					CssClass = @"SingleTD",
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
                
				// The paging link is added before the result list, and the child collection keeps
				// that order.
				InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);
				// The result list field must be set by its initializer before it is added on the
				// next line.
				InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
			}
        }
        
        /// <summary>
        /// Initializes MainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyle element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle == default(MVCViewLink))
            {				
                // Unlike the save-search link, this one is built with a visibility delegate.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle = new MVCViewLink(@"Community.Advertising.AdTypeManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle")
				{
					Controller = this,
					Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle",
					
					IsVisible = new DelegateValueWrapper<bool?>(() =>
					{
						// Always false, so the link is not shown, although its text, attributes
						// and click trigger are still set up below.
						return false;
					}),
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
					
					HelpText = new StringValueWrapper(@"Change paging style"),
					
					Title = new StringValueWrapper(@"Change paging style"),
					
					Text = new StringValueWrapper(@"Change paging style"),
					
					
					OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
					{
						return false;
					})
				};

				// Same sentence-value handling as for the save-search link: each value without
				// HasValue becomes an empty string, and the list is written to
				// data-sentencevalues.
				if(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    var sentenceValuesStringFormatValueWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
                    foreach (var sentenceValue in sentenceValuesStringFormatValueWrapper.Values)
                    {
                        sentenceValues.Add(new { WrapperName = string.Empty, WrapperValue = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                    }

                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }

				// On click, posts by Ajax to ChangePagingStyle on this controller in AREA_NAME
				// with BlockForm set. Unlike the save-search trigger, it passes no explicit
				// arguments.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.OnClick
				.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = @"AdTypeManagementBulkAction",
					ActionName = @"ChangePagingStyle",
					
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Post,
				});
				#region Service Actions Configuration
				
				// Passes this link as provider for the
				// AdTypeManagementBulkAction.ChangePagingStyle service action, matching the action
				// its click trigger calls.
				GetServiceActionConfiguration(service: new List<string>
				{
					@"AdTypeManagementBulkAction.ChangePagingStyle"
				}, provider: _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);

				#endregion
			}
        }
    }
}
