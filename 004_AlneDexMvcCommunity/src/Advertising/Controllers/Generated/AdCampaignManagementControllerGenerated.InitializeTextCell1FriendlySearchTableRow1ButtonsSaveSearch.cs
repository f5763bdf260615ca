/*
 * Builds, on first use, part of the view element tree for the ad campaign management page: a "Save
 * your search" link in the friendly search table's button cell, and the grid row whose single cell
 * holds the result list and the custom query result grid. Each method builds its element only
 * while the backing field is null, so repeated calls reuse the first instance. A parent is built
 * before its children, which are created by their own initializer methods and then added to the
 * parent's collection. Parent references are read from fields at construction time, so the
 * enclosing elements are expected to exist already.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    /// <summary>
    /// Contains the generated view elements for <see cref="AlneDex.Mvc.Community.Advertising.Controllers.AdCampaignManagementController"/>'s Index action
    /// </summary>
    public abstract partial class AdCampaignManagementControllerGenerated : AlneDex.Mvc.Community.CommunityManagementControllerBase<AlneDex.Mvc.Community.Advertising.Models.AdCampaignManagementModel>
    {
    /// <summary>
    /// Initializes all elements found in 
    /// <see cref="AdCampaignManagementController"/>'s Index action.
    /// </summary>
    public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
    {
        // The null check makes this method idempotent; a later call leaves the existing link and
        // its click trigger untouched, so no second trigger is added.
        if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
        {
            // ParentElement captures whatever the buttons cell field holds right now; if that cell
            // has not been initialized yet, the link gets a null parent. Help text, title and
            // visible text all use the same fixed phrase.
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink("Community.Advertising.AdCampaignManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch") { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons, HelpText = new StringValueWrapper("Save your search"), Title = new StringValueWrapper("Save your search"), Text = new StringValueWrapper("Save your search"), OpenInNewWindow = new DelegateValueWrapper<bool>(() => false) };
            // Only a format-style text wrapper carries sentence values that need to be passed to
            // the page as an attribute.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper)
            {
                var arguments = new List<object>();
                var textValue = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper;
                foreach (var w in textValue.Values)
                {
                    // Each value goes in with an empty key, and a value without HasValue becomes
                    // an empty string, so the list keeps one entry per value in the same order.
                    arguments.Add(new Fenlalio.CommonLibrary.Objects.KeyValuePair<string, string>(String.Empty, w.HasValue ? w.Value : String.Empty));
                }
                // The list is serialized in a form meant for an HTML attribute and stored as
                // data-sentencevalues on the link.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(arguments);
            }
            // Clicking the link opens the FolderEdit Create action of the Common area in a 500 by
            // 175 modal dialog with id CreateModal, which Esc or a modal click can close. The
            // callback URL targets this controller's SaveSearchAjax action. Arguments built from
            // Model values are turned into strings now, at initialization, while form element
            // arguments use lambdas, so those fields are read only when the argument is resolved
            // and may be initialized later. displayAdvancedParams is a literal script expression
            // checking whether the advanced search row is visible, marked to skip encoding and
            // commas.
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
            {
                ModalDialogId = "CreateModal",
                DialogHeight = 175,
                DialogWidth = 500,
                ScrollBar = true,
                EscClose = true,
                ModalClose = true,
                ShowTitle = false,
                IframeScrollBar=true,
                AreaName = "Common",
                ControllerName = "FolderEdit",
                ActionName = "Create",
                CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "AdCampaignManagement", "SaveSearchAjax", false),
                CallBackArguments = new MVCViewArgumentCollection(
                new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
                new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString())},
                new MVCViewArgument() { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue() { Element = () => 
                 _txtAllWords2SearchAdvanced }},
                new MVCViewArgument() { Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString()) },
                new MVCViewArgument() { Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString()) },
                new MVCViewArgument() { Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString()) },
                new MVCViewArgument() { Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString()) },
                new MVCViewArgument() { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") {AvoidCommas = true}, AvoidEncode = true},
                new MVCViewArgument() { Name = "orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()) },
                new MVCViewArgument() { Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString()) },
                new MVCViewArgument() { Name = "name", Value = new MVCViewFormElementArgumentValue() { Element = () => 
                 _txtName }},
                new MVCViewArgument() { Name = "ownerName", Value = new MVCViewFormElementArgumentValue() { Element = () => 
                 _txtOwnerName }},
                new MVCViewArgument() { Name = "target", Value = new MVCViewFormElementArgumentValue() { Element = () => 
                 _selTarget }},
                new MVCViewArgument() { Name = "startDateFrom", Value = new MVCViewFormElementArgumentValue() { Element = () => 
                 _dtmbStartDateFrom }},
                new MVCViewArgument() { Name = "startDateTo", Value = new MVCViewFormElementArgumentValue() { Element = () => 
                 _dtmbStartDateTo }},
                new MVCViewArgument() { Name = "endDateFrom", Value = new MVCViewFormElementArgumentValue() { Element = () => 
                 _dtmbEndDateFrom }},
                new MVCViewArgument() { Name = "endDateTo", Value = new MVCViewFormElementArgumentValue() { Element = () => 
                 _dtmbEndDateTo }},
                new MVCViewArgument() { Name = "state", Value = new MVCViewFormElementArgumentValue() { Element = () => 
                 _selState }})});
                // Runs after the click trigger is attached and is passed the FolderEdit.Create
                // action name together with the link.
                GetServiceActionConfiguration(new List<String>{"FolderEdit.Create"}, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
        }
    }

    /// <summary>
    /// Initializes all elements found in 
    /// <see cref="AdCampaignManagementController"/>'s Index action.
    /// </summary>
    public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
    {
        // Builds the row only once; later calls keep the existing row and its cells.
        if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
        {
            // The row's parent is the form table field as it stands now, so that table must be
            // initialized first for the link to be set.
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow() { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow", ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm };
            // The cell collection has to exist before the cell is added below.
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new MVCViewTableCellCollection();
            // Must run before the Add on the next line; otherwise the cell field could still be
            // null when it is added.
            InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
            // The row holds exactly this one cell.
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
        }
    }

    /// <summary>
    /// Initializes all elements found in 
    /// <see cref="AdCampaignManagementController"/>'s Index action.
    /// </summary>
    public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
    {
        // Null guard, as in the other initializers, so the cell and its two children are created
        // only once.
        if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)
        {
            // The SingleTD class is the only styling set here; the parent is the grid row field,
            // which the row initializer assigns before calling this method.
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell() { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1", CssClass = "SingleTD", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow };
            // Created before the children are added; each child's initializer is called just
            // before its Add so the field is populated.
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
            // The result list is added first, so it comes before the custom query grid in
            // ChildElements.
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
            InitializeCustomQueryResultGridElement();
            // The custom query result grid is the second and last child of this cell.
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_grdCustomQueryResultGrid);
        }
    }
    }
}
