/*
 * Builds, on first use, the view elements of the operation type management page: a "Change paging
 * style" link in the custom query result grid, a separator row in the middle form, and the bottom
 * row of the main table with its boxes table and options box. Each Initialize method creates its
 * element only while its field is null, sets the controller, id and parent element, then calls the
 * initializers of its children and adds their fields to its own collection. A parent field is
 * assigned before its child initializers run, so each child's ParentElement gets the new parent
 * object. Every child initializer must run before the Add that reads its field, or the collection
 * would get a null entry.
 */
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Community.Operations.Models;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

namespace AlneDex.Mvc.Community.Operations.Controllers.Generated
{
    public abstract partial class OperationTypeManagementControllerGenerated : CommunityManagementControllerBase<OperationTypeManagementModel>
    {
        /// <summary>
        /// Creates the paging-style link and its click trigger. ParentElement takes whatever
        /// _grdCustomQueryResultGrid holds at this moment, so the link only links to the grid if
        /// the grid field is already set.
        /// </summary>
        public virtual void InitializeCustomQueryResultGridLinkChangePagingStyleElement()
        {
            // The null check makes later calls no-ops, so the first link object, with its single
            // trigger and attributes, stays in use.
            if (_grdCustomQueryResultGridLnkLinkChangePagingStyle == null)
            {
                // One wrapper object is used for help text, title and text, so all three show the
                // same string.
                StringValueWrapper vSharedText = new StringValueWrapper("Change paging style");
                _grdCustomQueryResultGridLnkLinkChangePagingStyle = new MVCViewLink("Community.Operations.OperationTypeManagement.grdCustomQueryResultGrid_lnkLinkChangePagingStyle")
                {
                    Controller = this,
                    Id = "grdCustomQueryResultGrid_lnkLinkChangePagingStyle",
                    IsVisible = new DelegateValueWrapper<bool?>(() => true),
                    ParentElement = _grdCustomQueryResultGrid,
                    HelpText = vSharedText,
                    Title = vSharedText,
                    Text = vSharedText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                // This runs only when Text holds a format wrapper. Each of its values becomes an
                // object with an empty id and, as container, the value or an empty string when it
                // has none. For example, a set value "A" and an unset value give
                // [{id:"",container:"A"},{id:"",container:""}], which is stored in the
                // data-sentencevalues attribute.
                if (_grdCustomQueryResultGridLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                {
                    var vLiteralSentenceValues = new List<object>();
                    StringFormatValueWrapper vTextFormatValues = _grdCustomQueryResultGridLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;

                    foreach (IValueWrapper<string> vElement in vTextFormatValues.Values)
                    {
                        // HasValue is checked first, so an unset value gives an empty string and
                        // Value is not read.
                        vLiteralSentenceValues.Add(new { id = string.Empty, container = vElement.HasValue ? vElement.Value : string.Empty });
                    }
                    _grdCustomQueryResultGridLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(vLiteralSentenceValues);
                }
                // Clicking the link posts an Ajax call to the ChangePagingStyle action of the
                // OperationTypeManagement controller in this area, with the form blocked while it
                // runs.
                _grdCustomQueryResultGridLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "OperationTypeManagement",
                    ActionName = "ChangePagingStyle",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
                            			new MVCViewArgument()
                			{
                				// The Model values are turned into strings now, when the element
                				// is built, so they are fixed at that point. The form-element
                				// arguments hold lambdas, so the text boxes and the state select
                				// are looked up later and need not exist yet. The
                				// displayAdvancedParams argument is a client-side script
                				// expression. It tells the action whether the advanced search row
                				// is visible at the moment of the click.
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
                				Value = new MVCViewFormElementArgumentValue
                				{
                					Element = () => _txtAllWords2SearchAdvanced
                				}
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
                				Name = "endIndex",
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
                				Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
                				{
                					AvoidCommas = true
                				},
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
                				Name = "reference",
                				Value = new MVCViewFormElementArgumentValue
                				{
                					Element = () => _txtReference
                				}
                			},
                        			new MVCViewArgument()
                			{
                				Name = "name",
                				Value = new MVCViewFormElementArgumentValue
                				{
                					Element = () => _txtName
                				}
                			},
                        			new MVCViewArgument()
                			{
                				Name = "state",
                				Value = new MVCViewFormElementArgumentValue
                				{
                					Element = () => _selState
                				}
                			}
                    }
                    )
                });
                // Called last, after the trigger is attached, so the configuration step gets the
                // complete link along with the "OperationTypeManagement.ChangePagingStyle" key.
                GetServiceActionConfiguration(new string[] { "OperationTypeManagement.ChangePagingStyle" }, _grdCustomQueryResultGridLnkLinkChangePagingStyle);
            }
        }

        /// <summary>
        /// Builds the second separator row of the form in the middle cell. It has a single cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                };
                // The Cells collection is created before the child cell is built and added,
                // because Add needs a collection to add to.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();
                // The child initializer runs first, because the next line adds the field it fills
                // in.
                InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
            }
        }

        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
            {
                // A leaf cell with the FormSeparator CSS class and no children. Its parent is the
                // row field, which the caller has already assigned.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1",
                    CssClass = "FormSeparator",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2
                };
            }
        }

        /// <summary>
        /// Builds the bottom row of the main table. The whole bottom row hangs from this row
        /// through one cell.
        /// </summary>
        public virtual void InitializeMainTableRowBottomElement()
        {
            if (_tblMainTableTrRowBottom == null)
            {
                _tblMainTableTrRowBottom = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom",
                    ParentElement = _tblMainTable
                };
                // The collection is created here and filled only after the child cell has been
                // built.
                _tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowBottomCell1Element();
                _tblMainTableTrRowBottom.Cells.Add(_tblMainTableTrRowBottomTdCell1);
            }
        }

        public virtual void InitializeMainTableRowBottomCell1Element()
        {
            if (_tblMainTableTrRowBottomTdCell1 == null)
            {
                // The cell's only child is the inner form table built below.
                _tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1",
                    ParentElement = _tblMainTableTrRowBottom
                };
                // The ChildElements collection has to exist before
                // InitializeMainTableRowBottomCell1FormElement's result is added to it.
                _tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowBottomCell1FormElement();
                _tblMainTableTrRowBottomTdCell1.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblForm);
            }
        }

        public virtual void InitializeMainTableRowBottomCell1FormElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblForm == null)
            {
                // An inner table with the LinksContainer CSS class. It holds the single row of
                // link boxes.
                _tblMainTableTrRowBottomTdCell1TblForm = new MVCViewTable()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm",
                    CssClass = "LinksContainer",
                    ParentElement = _tblMainTableTrRowBottomTdCell1
                };
                // The same order holds here: create the collection, build the child row, then add
                // the field the child initializer set.
                _tblMainTableTrRowBottomTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowBottomCell1FormBoxesElement();
                _tblMainTableTrRowBottomTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxes);
            }
        }

        public virtual void InitializeMainTableRowBottomCell1FormBoxesElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxes == null)
            {
                // A row of five cells. Its parent is the inner form table assigned just before
                // this was called.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes",
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblForm
                };
                // The Add calls set the column order from left to right: options, separator,
                // folders, separator, tools. Each initializer runs just before the Add that reads
                // its field.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell);
                InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1);
                InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell);
                InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2);
                InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell);
            }
        }

        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell == null)
            {
                // The options cell is 32% wide. It holds only the options link box.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell",
                    Width = new Unit("32%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                };
                // The box widget is built and then added as the cell's only child.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions);
            }
        }

        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions == null)
            {
                // One empty-string wrapper is given to both help text and title. Later only Title
                // is replaced, so HelpText stays empty.
                StringValueWrapper vSharedValue = new StringValueWrapper("");
                // The first constructor argument is a dotted path ending in the element id, in the
                // same form the paging link uses.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = new MVCViewLinkBoxWidget("Community.Operations.OperationTypeManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions",
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell,
                    HelpText = vSharedValue,
                    Title = vSharedValue
                };
                // The four link fields must be set before the Fields.Add calls below, which add
                // whatever those fields hold. Because of the null checks in the link initializers,
                // links built earlier are reused.
                InitializeCreateBoxLinkElement();
                InitializeActivateBoxLinkElement();
                InitializeDeactivateBoxLinkElement();
                InitializeDeleteBoxLinkElement();
                // Title gets a new "Options" wrapper after construction. The shared empty wrapper
                // is left only on HelpText.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Title = new StringValueWrapper("Options");
                // The links appear in the box in the order they are added: create, activate,
                // deactivate, delete.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkCreateBoxLink);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkActivateBoxLink);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkDeactivateBoxLink);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkDeleteBoxLink);
            }
        }
    }
}
