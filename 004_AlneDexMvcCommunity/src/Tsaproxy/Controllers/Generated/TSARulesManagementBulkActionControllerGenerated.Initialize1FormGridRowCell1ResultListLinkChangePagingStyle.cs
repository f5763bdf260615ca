/*
 * Builds part of the bulk-action page's view element tree on demand: a paging-style link inside
 * the result grid, a separator row in the form, and the bottom row holding a toolbar of buttons.
 * Each Initialize method works only while its backing field is still null, so repeated calls leave
 * the existing element alone. A parent is assigned to its field before it calls its child
 * initializers. Each child then reads that field as its ParentElement, and the parent appends the
 * finished child to its collection. The bottom toolbar also reads the top perspective-folders
 * toolbar, so that toolbar must be built first.
 */
using OldFenlalioMvc = Fenlalio.CommonLibrary.MvcBase;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using ApplicationAttributes = Fenlalio.CommonLibrary.Attributes;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Enumerations;
using Fenlalio.CommonLibrary.BusinessLogic;
using Fenlalio.CommonLibrary.Entities.Users;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Behaviors;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.ServicesBase;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.Mvc.Community.Tsaproxy.Models;
using AlneDex.Services.Community.Contracts.UserManagement;

namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
    public abstract partial class TSARulesManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Tsaproxy.Models.TSARulesManagementBulkActionModel>
    {
        /// <summary>
        /// Creates the result grid's "Change paging style" link once and wires its click to a
        /// server call; it expects the grid field to be set already, since the link takes it as its
        /// parent.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
        {
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink(@"Community.Tsaproxy.TSARulesManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle",
                    IsVisible = new DelegateValueWrapper<bool?>(() => true),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,
                    HelpText = new StringValueWrapper(@"Change paging style"),
                    Title = new StringValueWrapper(@"Change paging style"),
                    Text = new StringValueWrapper(@"Change paging style"),
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                // Runs only when Text holds a format wrapper; each format value becomes an entry
                // with an empty table and its text, and a value with no content becomes an empty
                // string, so values "a" and none give two entries with texts "a" and "". The list
                // is stored as the data-sentencevalues attribute.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                {
                    var textSentences = new List<object>();
                    var textFormat = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
                    foreach (var text in textFormat.Values)
                    {
                        textSentences.Add(new { table = "", text = (text.HasValue ? text.Value : string.Empty) });
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textSentences);
                }
                // On click the link posts by Ajax to the ChangePagingStyle action and blocks the
                // form meanwhile. Model-based arguments are turned into strings here, during
                // initialization, so they carry the model state of that moment. The search text
                // boxes are passed through lambdas that are read when the argument value is used.
                // displayAdvancedParams is a literal jQuery expression that reports whether the
                // advanced-search row is visible, and it is marked to skip encoding. OrderParam is
                // read through SearchCriteria.Value, which must not be null at this point.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger { AreaName = @"Tsaproxy", ControllerName = "TSARulesManagementBulkAction", ActionName = "ChangePagingStyle", UseAjax = true, BlockForm = true, Method = HttpVerbs.Post, Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument { Name = @"perspective", Value = new StringValueWrapper((Model.CurrentPerspective).ToString()) }, new MVCViewArgument { Name = @"initAction", Value = new StringValueWrapper((Model.InitAction).ToString()) }, new MVCViewArgument { Name = @"allWords2Search",
            Value = new MVCViewFormElementArgumentValue { Element = () => _txtAllWords2SearchAdvanced } }, new MVCViewArgument { Name = @"pageNumber", Value = new StringValueWrapper((Model.PageNumber).ToString()) }, new MVCViewArgument { Name = @"startIndex", Value = new StringValueWrapper((Model.StartIndex).ToString()) }, new MVCViewArgument { Name = @"endIndex", Value = new StringValueWrapper((Model.EndIndex).ToString()) }, new MVCViewArgument { Name = @"currentPagingStyle", Value = new StringValueWrapper((Model.CurrentPagingStyle).ToString()) }, new MVCViewArgument { Name = @"displayAdvancedParams", Value = new MVCViewLiteralArgumentValue(@"$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, AvoidEncode = true }, new MVCViewArgument { Name = @"orderParam", Value = new StringValueWrapper((Model.SearchCriteria.Value.OrderParam).ToString()) }, new MVCViewArgument { Name = @"searchExecuted",
             Value = new StringValueWrapper((Model.SearchExecuted).ToString()) }, new MVCViewArgument { Name = @"name", Value = new MVCViewFormElementArgumentValue { Element = () => _txtName } }, new MVCViewArgument { Name = @"provider", Value = new MVCViewFormElementArgumentValue { Element = () => _txtProvider } }, new MVCViewArgument { Name = @"eventUniqueId", Value = new MVCViewFormElementArgumentValue { Element = () => _txtEventUniqueId } } }) });
                // Passes the link, together with the key of the action it calls, to the
                // controller's service-action configuration step once the link is fully built.
                this.GetServiceActionConfiguration(new List<string> { "TSARulesManagementBulkAction.ChangePagingStyle" }, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
            }
        }
        /// <summary>
        /// Builds the second form separator row and its single cell; the cell collection must exist
        /// before the child initializer runs, because the cell is appended right after it.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
        {
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null))
            {
                // The row takes the form table field as parent, so the form table must already be
                // initialized.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow(null) { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2", ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm };
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
            }
        }
        /// <summary>
        /// Creates the separator's only cell with the FormSeparator CSS class; its parent is the
        /// row field assigned just before this call.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
        {
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1", CssClass = "FormSeparator", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 };
            }
        }
        /// <summary>
        /// Builds the main table's bottom row and its one cell, following the same pattern: assign
        /// the row, create the cell collection, initialize the cell, append it.
        /// </summary>
        public virtual void InitializeMainTableRowBottomElement()
        {
            if ((_tblMainTableTrRowBottom == null))
            {
                _tblMainTableTrRowBottom = new MVCViewTableRow(null) { Controller = this, Id = "tblMainTable_trRowBottom", ParentElement = _tblMainTable };
                _tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowBottomCell1Element();
                _tblMainTableTrRowBottom.Cells.Add(_tblMainTableTrRowBottomTdCell1);
            }
        }
        /// <summary>
        /// Creates the bottom cell with the bottom row as parent and gives it a child collection
        /// for the button toolbar.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1Element()
        {
            if ((_tblMainTableTrRowBottomTdCell1 == null))
            {
                _tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "tblMainTable_trRowBottom_tdCell1", ParentElement = _tblMainTableTrRowBottom };
                // The collection is created before the toolbar initializer runs so the toolbar can
                // be added immediately afterwards.
                _tblMainTableTrRowBottomTdCell1.ChildElements = (new MVCViewElementCollection<MVCViewElement>());
                InitializeMainTableRowBottomCell1DivBottomButtonsDivElement();
                _tblMainTableTrRowBottomTdCell1.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);
            }
        }
        /// <summary>
        /// Builds the bottom toolbar and fills its left and right button groups; the order of the
        /// Add calls sets the order of the buttons in each group.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivElement()
        {
            if ((_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv == null))
            {
                // DefaultSelected and Selected are read from the top perspective-folders toolbar,
                // so the two toolbars start from the same selection; reading them throws if that
                // toolbar has not been initialized. The translation function ignores the folder
                // name and wraps the label unchanged.
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv = new MVCViewToolBarWidget<PerpectiveFoldersEnum>(@"")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv",
                    CssClass = "ToolBarPlaceHolder",
                    ParentElement = _tblMainTableTrRowBottomTdCell1,
                    DefaultSelected = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelected,
                    Selected = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Selected,
                    ReleaseName = "Community",
                    TranslatedTextFunction = ((string folderName, string folderLabel) => new StringValueWrapper(folderLabel))
                };
                // The left group holds only the Back link.
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements = new MVCViewElementCollection();
                InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement();
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);
                // The right group receives, in order, Activate, Deactivate, Delete, Print and
                // Close pop-up, each initialized just before it is added.
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements = new MVCViewElementCollection();
                InitializeMainTableRowBottomCell1DivBottomButtonsDivTopActivateElement();
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate);
                InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeactivateElement();
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate);
                InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeleteElement();
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete);
                InitializeMainTableRowBottomCell1DivBottomButtonsDivTopPrintElement();
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopPrint);
                InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement();
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp);
                // The page-level toolbar hook runs last, after both groups are complete, so it
                // receives the fully populated toolbar.
                this.OnPageToolBarInitialize(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);
            }
        }
    }
}
