/*
 * Lazily builds part of the element tree for the ad instance management page: a "Change paging
 * style" link inside the custom query result grid, a separator row of the form table, and the
 * bottom row of the main table with its nested links table and boxes row. Each Initialize method
 * returns at once if its backing field is already set, so repeated calls reuse the same element.
 * Otherwise it creates the element with this controller, an Id and its parent field, stores it in
 * the field, then calls the initializers of its children and adds each child to its collection. A
 * parent's field is always assigned before its children's initializers run, because each child
 * reads that field as its ParentElement.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Advertising.Models;
using AlneDex.Mvc.Community.Advertising.Controllers;
using Fenlalio.CommonLibrary.TreeModel;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Filters;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Converters;
using Fenlalio.CommonLibrary.MvcLib.Security;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    public abstract partial class AdInstanceManagementControllerGenerated : CommunityManagementControllerBase<AdInstanceManagementModel>
    {
        /// <summary>
        /// Creates the paging-style link once; IsVisible and OpenInNewWindow are delegates that
        /// always yield true and false, so the link is shown and opens in the same window.
        /// </summary>
        public virtual void InitializeCustomQueryResultGridLinkChangePagingStyleElement()
        {
            if (_grdCustomQueryResultGridLnkLinkChangePagingStyle == null)
            {
                // One wrapper instance backs HelpText, Title and Text, so the tooltip, title and
                // link text all carry the same string.
                StringValueWrapper __Title = new StringValueWrapper("Change paging style");
                _grdCustomQueryResultGridLnkLinkChangePagingStyle = new MVCViewLink("Community.Advertising.AdInstanceManagement.grdCustomQueryResultGrid_lnkLinkChangePagingStyle")
                {
                    // Basic info
                    Controller = this,
                    Id = "grdCustomQueryResultGrid_lnkLinkChangePagingStyle",
                    IsVisible = new DelegateValueWrapper<bool?>(() =>
                    {
                        return true;
                    }),
                    ParentElement = _grdCustomQueryResultGrid,
                    HelpText = __Title,
                    Title = __Title,
                    // Content
                    Text = __Title,
                    // Link info
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                    {
                        return false;
                    })
                };
                // Runs only when Text is a StringFormatValueWrapper; each format argument becomes
                // an entry with an empty name, and an argument without a value becomes an empty
                // string, so two arguments, one holding "5" and one empty, serialize as
                // [{name:"",value:"5"},{name:"",value:""}] into the data-sentencevalues attribute.
                if (_grdCustomQueryResultGridLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                {
                    List<object> __sentenceValues = new List<object>();
                    StringFormatValueWrapper __strFormat = (_grdCustomQueryResultGridLnkLinkChangePagingStyle.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> __arg in __strFormat.Values)
                    {
                        __sentenceValues.Add(new
                        {
                            name = string.Empty,
                            value = ((__arg.HasValue) ? __arg.Value : string.Empty)
                        });
                    }
                    _grdCustomQueryResultGridLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__sentenceValues);
                }
                // Clicking posts by Ajax to the ChangePagingStyle action of AdInstanceManagement
                // in AREA_NAME and blocks the form meanwhile. Model values are turned into strings
                // here, when the link is built, and since the null check stops a rebuild, later
                // model changes do not reach these arguments. Form-element arguments hold lambdas,
                // so the text boxes and select are looked up only when the arguments are used.
                // displayAdvancedParams is a jQuery expression passed unencoded, so the browser
                // computes whether the advanced search row is visible at click time.
                _grdCustomQueryResultGridLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "AdInstanceManagement",
                        ActionName = "ChangePagingStyle",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                Arguments = new MVCViewArgumentCollection(new[]{
                    new MVCViewArgument(){ Name = "perspective", Value = new  Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPerspective.ToString()) },
                    new MVCViewArgument(){ Name = "initAction", Value = new  Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.InitAction.ToString()) },
                    new MVCViewArgument(){ Name = "campaignId", Value = this.Model.SearchCriteria.Value.CampaignId },
                    new MVCViewArgument(){ Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue() { Element= () => _txtAllWords2SearchAdvanced}},
                    new MVCViewArgument(){ Name = "pageNumber", Value = new  Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.PageNumber.ToString()) },
                    new MVCViewArgument(){ Name = "startIndex", Value = new  Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.StartIndex.ToString()) },
                    new MVCViewArgument(){ Name = "endIndex", Value = new  Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.EndIndex.ToString()) },
                    new MVCViewArgument(){ Name = "currentPagingStyle", Value = new  Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPagingStyle.ToString()) },
                    new MVCViewArgument(){ Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, AvoidEncode = true},
                    new MVCViewArgument(){ Name = "orderParam", Value = new  Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString()) },
                    new MVCViewArgument(){ Name = "searchExecuted", Value = new  Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.SearchExecuted.ToString()) },
                    new MVCViewArgument(){ Name = "name", Value = new MVCViewFormElementArgumentValue() { Element= () => _txtName}},
                    new MVCViewArgument(){ Name = "content", Value = new MVCViewFormElementArgumentValue() { Element= () => _txtContent}},
                    new MVCViewArgument(){ Name = "targetURL", Value = new MVCViewFormElementArgumentValue() { Element= () => _txtTargetURL}},
                    new MVCViewArgument(){ Name = "ownerCompany", Value = new MVCViewFormElementArgumentValue() { Element= () => _txtOwnerCompany}},
                    new MVCViewArgument(){ Name = "state", Value = new MVCViewFormElementArgumentValue() { Element= () => _selState}}
                }),
                });
                // Called last, so the link it receives already carries its click trigger, under
                // the service action key "AdInstanceManagement.ChangePagingStyle".
                this.GetServiceActionConfiguration(new[] { "AdInstanceManagement.ChangePagingStyle" }, _grdCustomQueryResultGridLnkLinkChangePagingStyle);
            }
        }

        /// <summary>
        /// Builds the second separator row of the form table; its parent is the form table field,
        /// which must be set by then or the row gets a null parent.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow()
                {
                    // Basic info
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                };
                // The cell collection must exist before the Add below, since the row starts
                // without one.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();
                // The child initializer runs first so that the cell field is filled before it is
                // added; if that field was already set, the existing cell is added instead.
                InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
            }
        }

        /// <summary>
        /// A single cell with the FormSeparator CSS class and no child elements, whose parent is
        /// the separator row field assigned just before this call.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell()
                {
                    // Basic info
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1",
                    CssClass = "FormSeparator",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2
                };
            }
        }

        /// <summary>
        /// Builds the bottom row of the main table; it holds one cell, which in turn holds the
        /// links table.
        /// </summary>
        public virtual void InitializeMainTableRowBottomElement()
        {
            if (_tblMainTableTrRowBottom == null)
            {
                _tblMainTableTrRowBottom = new MVCViewTableRow()
                {
                    // Basic info
                    Controller = this,
                    Id = "tblMainTable_trRowBottom",
                    ParentElement = _tblMainTable
                };
                _tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowBottomCell1Element();
                _tblMainTableTrRowBottom.Cells.Add(_tblMainTableTrRowBottomTdCell1);
            }
        }

        /// <summary>
        /// Creates the only cell of the bottom row and gives it a child collection for the nested
        /// links table.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1Element()
        {
            if (_tblMainTableTrRowBottomTdCell1 == null)
            {
                _tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell()
                {
                    // Basic info
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1",
                    ParentElement = _tblMainTableTrRowBottom
                };
                // ChildElements is replaced with a fresh collection only here, inside the null
                // check, so the cell's children are set up once.
                _tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowBottomCell1FormElement();
                _tblMainTableTrRowBottomTdCell1.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblForm);
            }
        }

        /// <summary>
        /// The nested table uses the LinksContainer CSS class and holds the boxes row as its one
        /// child.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblForm == null)
            {
                _tblMainTableTrRowBottomTdCell1TblForm = new MVCViewTable()
                {
                    // Basic info
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm",
                    CssClass = "LinksContainer",
                    ParentElement = _tblMainTableTrRowBottomTdCell1
                };
                _tblMainTableTrRowBottomTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowBottomCell1FormBoxesElement();
                _tblMainTableTrRowBottomTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxes);
            }
        }

        /// <summary>
        /// The boxes row gets five cells appended in this sequence: options, first separator,
        /// folders, second separator, tools.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxes == null)
            {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes = new MVCViewTableRow()
                {
                    // Basic info
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes",
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblForm
                };
                // Each call below fills one cell field, and the Add after it appends that field,
                // so every pair must stay in this order.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell);
                InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1);
                // The folders cell sits between the two separator cells; moving its pair changes
                // where it falls among the five cells.
                InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell);
                InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2);
                // The tools cell is appended last, after the second separator.
                InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell);
            }
        }

        /// <summary>
        /// Creates the options cell, the first of the five boxes cells, with a fixed relative width
        /// and one child element.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell == null)
            {
                // Unit parses "32%" as a percentage width, so the cell takes 32 percent of the
                // boxes row rather than a fixed pixel size.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = new MVCViewTableCell()
                {
                    // Basic info
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell",
                    Width = new Unit("32%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                };
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The options box initializer must run before the Add so that its field is set
                // when it is added to this cell's children.
                InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions);
            }
        }
    }
}
