/*
 * Builds, on demand, part of the element tree for an opportunity detail page: the row that shows
 * whether lots are limited to small companies (a label cell and a read-only yes/no radio cell) and
 * the row holding a table of the notice's lots. Each Initialize method fills its backing field
 * only while that field is null, so repeated calls do nothing. Each one sets Controller, Id and
 * ParentElement, then calls the initializers of its children and adds the child fields it just
 * filled. A parent field must therefore be assigned before its children are built, because each
 * child reads it as its ParentElement. The lot rows are made by a repeater, one table row per lot,
 * fresh each time the repeater asks for one.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.UI.HtmlControls;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Configuration;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.Localization;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Security;
    using Fenlalio.CommonLibrary.MvcBase.Models;
    using Fenlalio.CommonLibrary.MvcBase.Core;
    using Fenlalio.CommonLibrary.MvcBase.Configuration;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Validators;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Storage;
    using Fenlalio.CommonLibrary.MvcLib.Core;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Authentication;
    
    
    /// <summary>
    /// Respresents the base class MVCGenerator infrastructure.
    /// </summary>
    public abstract partial class OpportunityDetailControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.OpportunityDetailModel>
    {
        
        /// <summary>
        /// Initializes the MVC element: tdCellLimitRepliesToSmallCompaniesByLotLabel.
        /// </summary>
        public virtual void InitializeObjectOfTheContractDetailLimitRepliesToSmallCompaniesByLotRowCellLimitRepliesToSmallCompaniesByLotLabelElement()
        {
            // The null check makes this initializer idempotent. Once the cell exists, later calls
            // neither rebuild it nor add its label a second time.
            if ((_fdsObjectOfTheContractTblDetailTrLimitRepliesToSmallCompaniesByLotRowTdCellLimitRepliesToSmallCompaniesByLotLabel == null))
            {
                // The cell takes the row field as its parent, so the row must already be built
                // when this runs. The "Label" CSS class marks this cell as the caption column of
                // the row.
                _fdsObjectOfTheContractTblDetailTrLimitRepliesToSmallCompaniesByLotRowTdCellLimitRepliesToSmallCompaniesByLotLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
            {
                Controller = this, 
                Id = "fdsObjectOfTheContract_tblDetail_trLimitRepliesToSmallCompaniesByLotRow_tdCellLimitRepliesToSmallCompaniesByLotLabel", 
CssClass = "Label", 
ParentElement = _fdsObjectOfTheContractTblDetailTrLimitRepliesToSmallCompaniesByLotRow};
                // The child collection is created before the label is built and added. The Add
                // call below would fail on a null collection.
                _fdsObjectOfTheContractTblDetailTrLimitRepliesToSmallCompaniesByLotRowTdCellLimitRepliesToSmallCompaniesByLotLabel.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
 // This call must come before the Add on the next line, because it is what assigns the label field
 // being added. If the order were swapped, the Add would receive null on the first pass.
 InitializeLimitRepliesToSmallCompaniesByLotLabelElement();
_fdsObjectOfTheContractTblDetailTrLimitRepliesToSmallCompaniesByLotRowTdCellLimitRepliesToSmallCompaniesByLotLabel.ChildElements.Add(_lblLimitRepliesToSmallCompaniesByLotLabel);

            }
        }
        /// <summary>
        /// Initializes the MVC element: lblLimitRepliesToSmallCompaniesByLotLabel.
        /// </summary>
        public virtual void InitializeLimitRepliesToSmallCompaniesByLotLabelElement()
        {
            // The label is created only once. Its ParentElement is the cell field, so it is
            // expected to run after that cell has been assigned.
            if ((_lblLimitRepliesToSmallCompaniesByLotLabel == null))
            {
                // One wrapper object holds the English fallback text and is shared by HelpText,
                // Title and Text. All three therefore show the same string.
                StringValueWrapper lblLimitRepliesToSmallCompaniesByLotLabelTextWrapper1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Are the lots associated to mipymes?");
                // The constructor argument is the resource key under which the label's text is
                // looked up.
                _lblLimitRepliesToSmallCompaniesByLotLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Tendering.OpportunityDetail.lblLimitRepliesToSmallCompaniesByLotLabel")
            {
                Controller = this, 
                Id = "lblLimitRepliesToSmallCompaniesByLotLabel", 
ParentElement = _fdsObjectOfTheContractTblDetailTrLimitRepliesToSmallCompaniesByLotRowTdCellLimitRepliesToSmallCompaniesByLotLabel, 
HelpText = lblLimitRepliesToSmallCompaniesByLotLabelTextWrapper1, 
Title = lblLimitRepliesToSmallCompaniesByLotLabelTextWrapper1, 
Text = lblLimitRepliesToSmallCompaniesByLotLabelTextWrapper1};
                // This branch runs only when Text is a format wrapper. Its values are then exposed
                // to the page as an HTML attribute.
                if ((_lblLimitRepliesToSmallCompaniesByLotLabel.Text is StringFormatValueWrapper))
                {
                    List<object> lblLimitRepliesToSmallCompaniesByLotLabelTextTokens = new List<object>();
                    StringFormatValueWrapper lblLimitRepliesToSmallCompaniesByLotLabelTextStringFormat = (_lblLimitRepliesToSmallCompaniesByLotLabel.Text as StringFormatValueWrapper);
                    // Each format value becomes a pair whose first member is an empty string. The
                    // second member is the value, or an empty string when the wrapper has no
                    // value. For example, two values, one holding "A" and one empty, become the
                    // pairs ("", "A") and ("", "").
                    foreach (IValueWrapper<System.String> lblLimitRepliesToSmallCompaniesByLotLabelTextObject in lblLimitRepliesToSmallCompaniesByLotLabelTextStringFormat.Values)
                    {
                        lblLimitRepliesToSmallCompaniesByLotLabelTextTokens.Add(new Fenlalio.CommonLibrary.Typing.Pair<System.String, System.String>(string.Empty, (lblLimitRepliesToSmallCompaniesByLotLabelTextObject.HasValue ? lblLimitRepliesToSmallCompaniesByLotLabelTextObject.Value : string.Empty)));
                    }
                    // The token list is serialized to JSON fit for an HTML attribute and stored
                    // under data-sentencevalues.
                    _lblLimitRepliesToSmallCompaniesByLotLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lblLimitRepliesToSmallCompaniesByLotLabelTextTokens);
                }

            }
        }
        /// <summary>
        /// Initializes the MVC element: tdCellLimitRepliesToSmallCompaniesByLotRadio.
        /// </summary>
        public virtual void InitializeObjectOfTheContractDetailLimitRepliesToSmallCompaniesByLotRowCellLimitRepliesToSmallCompaniesByLotRadioElement()
        {
            // The radio cell is built only once. Like the label cell, it hangs off the same row
            // field, so that row must exist first.
            if ((_fdsObjectOfTheContractTblDetailTrLimitRepliesToSmallCompaniesByLotRowTdCellLimitRepliesToSmallCompaniesByLotRadio == null))
            {
                _fdsObjectOfTheContractTblDetailTrLimitRepliesToSmallCompaniesByLotRowTdCellLimitRepliesToSmallCompaniesByLotRadio = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
            {
                Controller = this, 
                Id = "fdsObjectOfTheContract_tblDetail_trLimitRepliesToSmallCompaniesByLotRow_tdCellLimitRepliesToSmallCompaniesByLotRadio", 
ParentElement = _fdsObjectOfTheContractTblDetailTrLimitRepliesToSmallCompaniesByLotRow};
                // The collection is created before the radio group is built and added. The Add
                // below needs it to be non-null.
                _fdsObjectOfTheContractTblDetailTrLimitRepliesToSmallCompaniesByLotRowTdCellLimitRepliesToSmallCompaniesByLotRadio.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
 // This call assigns the radio group field that the next line adds. It must therefore run first.
 InitializeLimitRepliesToSmallCompaniesByLotRadioElement();
_fdsObjectOfTheContractTblDetailTrLimitRepliesToSmallCompaniesByLotRowTdCellLimitRepliesToSmallCompaniesByLotRadio.ChildElements.Add(_rdbgLimitRepliesToSmallCompaniesByLotRadio);

            }
        }
        /// <summary>
        /// Initializes the MVC element: rdbgLimitRepliesToSmallCompaniesByLotRadio.
        /// </summary>
        public virtual void InitializeLimitRepliesToSmallCompaniesByLotRadioElement()
        {
            // The radio group is created only once. On later calls, its item creator and node
            // identifier are not rebuilt.
            if ((_rdbgLimitRepliesToSmallCompaniesByLotRadio == null))
            {
                // An empty wrapper is used for both the help text and the title, so neither
                // carries any text.
                StringValueWrapper rdbgLimitRepliesToSmallCompaniesByLotRadioTextWrapper1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // The key passed here is the resource key of the "false" choice. The item creator
                // below receives both the true and the false key.
                _rdbgLimitRepliesToSmallCompaniesByLotRadio = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup("Community.Tendering.OpportunityDetail.rdbgLimitRepliesToSmallCompaniesByLotRadioFalseText")
            {
                Controller = this, 
                Id = "rdbgLimitRepliesToSmallCompaniesByLotRadio", 
                Name = "rdbgLimitRepliesToSmallCompaniesByLotRadio", 
ValueNode = () =>
            {
                // The lambda reads the notice's value node each time the framework evaluates it,
                // not once at construction.
                return Model.CurrentNotice.Value.LimitRepliesToSmallCompaniesByLot;
            }, 
                IsEnabled = false, 
ParentElement = _fdsObjectOfTheContractTblDetailTrLimitRepliesToSmallCompaniesByLotRowTdCellLimitRepliesToSmallCompaniesByLotRadio, 
HelpText = rdbgLimitRepliesToSmallCompaniesByLotRadioTextWrapper1, 
Title = rdbgLimitRepliesToSmallCompaniesByLotRadioTextWrapper1};
                // The boolean item creator builds the two choices from the same value node. It
                // uses "Yes" and "No" as fallback texts, paired with the true and false resource
                // keys.
                _rdbgLimitRepliesToSmallCompaniesByLotRadio.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgLimitRepliesToSmallCompaniesByLotRadio, Model.CurrentNotice.Value.LimitRepliesToSmallCompaniesByLot, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "Community.Tendering.OpportunityDetail.rdbgLimitRepliesToSmallCompaniesByLotRadioTrueText", "Community.Tendering.OpportunityDetail.rdbgLimitRepliesToSmallCompaniesByLotRadioFalseText");
                // The node identifier is attached only when a current notice is present.
                if (Model.CurrentNotice.HasValue)
                {
                    // The node must also be non-null and enabled. Otherwise it keeps whatever
                    // NodeId it already had.
                    if ((!object.ReferenceEquals(Model.CurrentNotice.Value.LimitRepliesToSmallCompaniesByLot, null) && Model.CurrentNotice.Value.LimitRepliesToSmallCompaniesByLot.IsEnabled))
                    {
                        // The identifier wraps the value node itself and is named after the radio
                        // group's Name. This links the node to the element that displays it.
                        MVCViewElementNodeIdentifier rdbgLimitRepliesToSmallCompaniesByLotRadioNodeIdentifier = new MVCViewElementNodeIdentifier(((INode)(Model.CurrentNotice.Value.LimitRepliesToSmallCompaniesByLot)));
                        rdbgLimitRepliesToSmallCompaniesByLotRadioNodeIdentifier.Name = "rdbgLimitRepliesToSmallCompaniesByLotRadio";
                        ((NodeBase)(Model.CurrentNotice.Value.LimitRepliesToSmallCompaniesByLot)).NodeId = rdbgLimitRepliesToSmallCompaniesByLotRadioNodeIdentifier;
                    }
                }
            }
        }
        /// <summary>
        /// Initializes the MVC element: trRowLotsList.
        /// </summary>
        public virtual void InitializeObjectOfTheContractDetailRowLotsListElement()
        {
            // The lots row is built only once. It attaches to the detail table field, which must
            // already be set.
            if ((_fdsObjectOfTheContractTblDetailTrRowLotsList == null))
            {
                _fdsObjectOfTheContractTblDetailTrRowLotsList = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
            {
                Controller = this, 
                Id = "fdsObjectOfTheContract_tblDetail_trRowLotsList", 
ParentElement = _fdsObjectOfTheContractTblDetail};
                // The row stores its children in Cells rather than ChildElements. Cells is created
                // before either cell is added.
                _fdsObjectOfTheContractTblDetailTrRowLotsList.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
 // The label cell is added before the table cell, so the label is the first column of this row.
 InitializeObjectOfTheContractDetailRowLotsListCellLotsListLabelElement();
_fdsObjectOfTheContractTblDetailTrRowLotsList.Cells.Add(_fdsObjectOfTheContractTblDetailTrRowLotsListTdCellLotsListLabel);
 // The table cell's initializer must run before its Add, because it assigns the field being added.
 InitializeObjectOfTheContractDetailRowLotsListCellLotsListTableElement();
_fdsObjectOfTheContractTblDetailTrRowLotsList.Cells.Add(_fdsObjectOfTheContractTblDetailTrRowLotsListTdCellLotsListTable);

            }
        }
        /// <summary>
        /// Initializes the MVC element: tdCellLotsListLabel.
        /// </summary>
        public virtual void InitializeObjectOfTheContractDetailRowLotsListCellLotsListLabelElement()
        {
            // The label cell for the lots list is created only once. It gets no child collection
            // and no child elements.
            if ((_fdsObjectOfTheContractTblDetailTrRowLotsListTdCellLotsListLabel == null))
            {
                _fdsObjectOfTheContractTblDetailTrRowLotsListTdCellLotsListLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
            {
                Controller = this, 
                Id = "fdsObjectOfTheContract_tblDetail_trRowLotsList_tdCellLotsListLabel", 
ParentElement = _fdsObjectOfTheContractTblDetailTrRowLotsList};
            }
        }
        /// <summary>
        /// Initializes the MVC element: tdCellLotsListTable.
        /// </summary>
        public virtual void InitializeObjectOfTheContractDetailRowLotsListCellLotsListTableElement()
        {
            // The cell holding the lots table is created only once. Its parent is the lots row
            // field.
            if ((_fdsObjectOfTheContractTblDetailTrRowLotsListTdCellLotsListTable == null))
            {
                _fdsObjectOfTheContractTblDetailTrRowLotsListTdCellLotsListTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
            {
                Controller = this, 
                Id = "fdsObjectOfTheContract_tblDetail_trRowLotsList_tdCellLotsListTable", 
ParentElement = _fdsObjectOfTheContractTblDetailTrRowLotsList};
                // The collection is created before the nested table is built and added.
                _fdsObjectOfTheContractTblDetailTrRowLotsListTdCellLotsListTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
 // This call fills the lots table field that the next line adds, so it must run first.
 InitializeLotsListTableElement();
_fdsObjectOfTheContractTblDetailTrRowLotsListTdCellLotsListTable.ChildElements.Add(_tblLotsListTable);

            }
        }
        /// <summary>
        /// Initializes the MVC element: tblLotsListTable.
        /// </summary>
        public virtual void InitializeLotsListTableElement()
        {
            // The lots table is created only once. It sits inside the table cell assigned just
            // before this call.
            if ((_tblLotsListTable == null))
            {
                _tblLotsListTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null)
            {
                Controller = this, 
                Id = "tblLotsListTable", 
ParentElement = _fdsObjectOfTheContractTblDetailTrRowLotsListTdCellLotsListTable};
                // An inline style attribute with border-spacing of 10px is added to the table
                // element. Both the attribute name and its value are given as string wrappers.
                _tblLotsListTable.AddAttributes[new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("style")] = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("border-spacing:10px");
                // The collection is created before the repeater row is built and added.
                _tblLotsListTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
 // This call fills the repeater row field, which is then added as the table's only child.
 InitializeLotsListTableLotsRepeaterRowElement();
_tblLotsListTable.ChildElements.Add(_tblLotsListTableTrLotsRepeaterRow);

            }
        }
        /// <summary>
        /// Initializes the MVC element: trLotsRepeaterRow.
        /// </summary>
        public virtual void InitializeLotsListTableLotsRepeaterRowElement()
        {
            // The row that hosts the repeater is created only once. Its parent is the lots table.
            if ((_tblLotsListTableTrLotsRepeaterRow == null))
            {
                _tblLotsListTableTrLotsRepeaterRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
            {
                Controller = this, 
                Id = "tblLotsListTable_trLotsRepeaterRow", 
ParentElement = _tblLotsListTable};
 // The repeater is built here and then added to this row's ChildElements.
 InitializeLotsListTableLotsRepeaterRowLotsRepeaterElement();
_tblLotsListTableTrLotsRepeaterRow.ChildElements.Add(_tblLotsListTableTrLotsRepeaterRowRptLotsRepeater);

            }
        }
        /// <summary>
        /// Initializes the MVC element: rptLotsRepeater.
        /// </summary>
        public virtual void InitializeLotsListTableLotsRepeaterRowLotsRepeaterElement()
        {
            // The repeater is created only once, so its element creator and node identifier are
            // set up only on the first call.
            if ((_tblLotsListTableTrLotsRepeaterRowRptLotsRepeater == null))
            {
                // The repeater's Id contains the ids of the table and the row. This keeps it
                // distinct from the per-lot row ids.
                _tblLotsListTableTrLotsRepeaterRowRptLotsRepeater = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater(null)
            {
                Controller = this, 
                Id = "tblLotsListTable_trLotsRepeaterRow_rptLotsRepeater", 
ValueNode = () =>
            {
                // The lambda reads the lots collection of the current notice each time it is
                // evaluated.
                return Model.CurrentNoticeLots;
            }, 
ParentElement = _tblLotsListTableTrLotsRepeaterRow};
                // The element creator walks Model.CurrentNoticeLots and calls the inner lambda
                // with each lot's row index and value node. Each call returns one repeater element
                // for that lot.
                _tblLotsListTableTrLotsRepeaterRowRptLotsRepeater.ElementCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterValueNodeElementsCreator<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeLotModelValueNode, AlneDex.Mvc.Community.Tendering.Models.ContractNoticeLotModel>(Model.CurrentNoticeLots, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementCreator<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeLotModelValueNode>((int rowIdxLotsRepeater, AlneDex.Mvc.Community.Tendering.Models.ContractNoticeLotModelValueNode item) =>
            {
                // Each lot gets its own repeater element, bound to the repeater and to the row
                // index.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElement lotsRepeaterElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElement(_tblLotsListTableTrLotsRepeaterRowRptLotsRepeater, rowIdxLotsRepeater, null)
            {
                Controller = this};
                // The element holds exactly one item. That item is the parent of the lot's table
                // row.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem lotsRepeaterElementItem = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem(lotsRepeaterElement, null);
                lotsRepeaterElementItem.ParentElement = lotsRepeaterElement;
                lotsRepeaterElement.Items.Add(lotsRepeaterElementItem);
                // The lot row is built with the item as its parent, so its cells attach under that
                // repeater item.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow noticeLotsRow = InitializeNoticeLotsRowElement(lotsRepeaterElementItem, item, rowIdxLotsRepeater);
                lotsRepeaterElementItem.Elements.Add(noticeLotsRow);
                return lotsRepeaterElement;
            }));
                // The repeater's node identifier is attached only when the lots collection is
                // non-null and enabled.
                if ((!object.ReferenceEquals(Model.CurrentNoticeLots, null) && Model.CurrentNoticeLots.IsEnabled))
                {
                    // The identifier's name equals the repeater's Id. This ties the lots node to
                    // the repeater element.
                    MVCViewElementNodeIdentifier rptLotsRepeaterNodeIdentifier = new MVCViewElementNodeIdentifier(((INode)(Model.CurrentNoticeLots)));
                    rptLotsRepeaterNodeIdentifier.Name = "tblLotsListTable_trLotsRepeaterRow_rptLotsRepeater";
                    ((NodeBase)(Model.CurrentNoticeLots)).NodeId = rptLotsRepeaterNodeIdentifier;
                }
            }
        }
        /// <summary>
        /// Represents the MVC element: trNoticeLotsRow.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeNoticeLotsRowElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.ContractNoticeLotModelValueNode item, int rowIdxLotsRepeater)
        {
            // This method has no backing field and no null check. Each call builds a new row, one
            // per lot.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow trNoticeLotsRowRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
            {
                Controller = this, 
                Id = string.Format("trNoticeLotsRow_{0}", rowIdxLotsRepeater), 
ParentElement = parent};
            // Cells must exist before the six cells are added below.
            trNoticeLotsRowRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
// Each cell initializer receives the row, the lot's value node and the same row index. This lets
// the cells bind to that lot and derive their own ids.
Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell lotNumberCell = InitializelotNumberElement(trNoticeLotsRowRow, item, rowIdxLotsRepeater);
            trNoticeLotsRowRow.Cells.Add(lotNumberCell);
// The order of these Add calls sets the column order: number, name, base price label, base price,
// small-company label, small-company value.
Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell lotNameCell = InitializelotNameElement(trNoticeLotsRowRow, item, rowIdxLotsRepeater);
            trNoticeLotsRowRow.Cells.Add(lotNameCell);
Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell lotBasePriceLabelCell = InitializelotBasePriceLabelElement(trNoticeLotsRowRow, item, rowIdxLotsRepeater);
            trNoticeLotsRowRow.Cells.Add(lotBasePriceLabelCell);
Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell lotBasePriceCell = InitializelotBasePriceElement(trNoticeLotsRowRow, item, rowIdxLotsRepeater);
            trNoticeLotsRowRow.Cells.Add(lotBasePriceCell);
// The label cell for the small-company limit is added before its value cell, mirroring the base
// price pair.
Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell lotLimitToSMELabelCell = InitializelotLimitToSMELabelElement(trNoticeLotsRowRow, item, rowIdxLotsRepeater);
            trNoticeLotsRowRow.Cells.Add(lotLimitToSMELabelCell);
Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell lotLimitToSMECell = InitializelotLimitToSMEElement(trNoticeLotsRowRow, item, rowIdxLotsRepeater);
            trNoticeLotsRowRow.Cells.Add(lotLimitToSMECell);
            // The finished row is returned to the repeater lambda, which adds it to the lot's
            // repeater item.
            return trNoticeLotsRowRow;
        }
    }
}
