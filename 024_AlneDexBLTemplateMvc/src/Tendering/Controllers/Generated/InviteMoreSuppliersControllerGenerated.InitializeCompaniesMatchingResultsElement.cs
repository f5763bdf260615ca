/*
 * Builds, on first request, part of the view element tree for the invite-more-suppliers screen: a
 * paged, multi-select grid of matching companies, a separator row, and a row holding Cancel and
 * Add buttons. Most initializers here create their element only while the backing field is still
 * null. Each reads a parent field as its ParentElement, then calls its children's initializers and
 * adds the results in a fixed order. The grid takes its rows from
 * Model.CompaniesToInviteSearchResult through a per-row callback. Page changes and the Cancel
 * button are routed to actions on the InviteMoreSuppliers controller.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.STS;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.STS;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Services.Proxies;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Mvc.Community.Interests.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.RulesEngine;


#pragma warning disable CS0108, CS0114

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
  /// <summary>
  /// Controller generated from BL: InviteMoreSuppliers
  /// </summary>
  public abstract partial class InviteMoreSuppliersControllerGenerated : BusinessLineControllerBase<InviteMoreSuppliersModel> {

    /// <summary>
    /// Returns at once when the grid field is already set, so repeated calls on the same controller
    /// instance build the grid only once.
    /// </summary>
    public virtual void InitializeCompaniesMatchingResultsElement() {
      if ((_grdCompaniesMatchingResults == null)) {
        // One empty-string wrapper instance is shared as both HelpText and Title of the grid.
        StringValueWrapper commonEmptyString = new StringValueWrapper(@"");

        // ValueNode is a lambda, so the grid reads Model.CompaniesToInviteSearchResult each time
        // it evaluates it rather than holding the node from this moment. IsSelectable together
        // with IsMultiSelection lets several companies be checked at the same time.
        this._grdCompaniesMatchingResults = new MVCViewGrid("BusinessLine.Tendering.InviteMoreSuppliers.grdCompaniesMatchingResults") {
          Controller = this,
          Id = "grdCompaniesMatchingResults",
          ValueNode = () => Model.CompaniesToInviteSearchResult,
          ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1,
          HelpText = commonEmptyString,
          Title = commonEmptyString,

          TableCssClass = "FenlalioGrid", IsSelectable = true, IsMultiSelection = true
        };

        // The paginator is added only when the result node holds a value; with no search result
        // the grid gets no paginator from this method.
        if (this.Model.CompaniesToInviteSearchResult.Value != null) {
          // The paginator is sized from the current result, using the number of child nodes it
          // holds and whether more child nodes exist beyond them. Its postback trigger is created
          // inline and then pointed at the page-change action by the next lines.
          MVCViewNumberedPaginatorGrid resultListPaginatorGrid = new MVCViewNumberedPaginatorGrid(this.Model.CompaniesToInviteSearchResult.Value.ChildNodesCount, this.Model.CompaniesToInviteSearchResult.Value.HasMoreChildNodes, _grdCompaniesMatchingResults) { PostBackTrigger = new MVCViewElementPostBackTrigger() };
// Area, action and controller together send page clicks to CompaniesSearchMatchingResultsGoToPage
// on InviteMoreSuppliers.
resultListPaginatorGrid.PostBackTrigger.AreaName = AREA_NAME;
          resultListPaginatorGrid.PostBackTrigger.ActionName = "CompaniesSearchMatchingResultsGoToPage";
          resultListPaginatorGrid.PostBackTrigger.ControllerName = "InviteMoreSuppliers";
          // The paginator is both added to Paginators and set as ActivePaginator, so the grid
          // records it as its current paginator as well as listing it.
          _grdCompaniesMatchingResults.Paginators.Add(resultListPaginatorGrid);
          _grdCompaniesMatchingResults.ActivePaginator = resultListPaginatorGrid;
        }

        // The first header column sits above the per-row checkboxes. It has empty text, no
        // ordering, and a fixed 5% width.
        MVCViewGridHeaderColumn checkHeaderColumn = new MVCViewGridHeaderColumn("checkHeaderColumn") {
          Id = "grdCompaniesMatchingResults_thCheck",
          Text = new StringValueWrapper(string.Empty),
          DisplayOrderBy = false,
          Width = new System.Web.UI.WebControls.Unit("5%")
        };
        _grdCompaniesMatchingResults.HeaderColumns.Add(checkHeaderColumn);
        // Header columns are added checkbox first, then supplier, which matches the order in which
        // each row builds its two cells.
        MVCViewGridHeaderColumn SupplierBusinessCardColumn = new MVCViewGridHeaderColumn("BusinessLine.Tendering.InviteMoreSuppliers.tdSupplierBusinessCard1P2Gen@") {
          Id = "grdCompaniesMatchingResults_thSupplierBusinessCard",
          Text = new StringValueWrapper("Supplier"),
          DisplayOrderBy = false
        };
        _grdCompaniesMatchingResults.HeaderColumns.Add(SupplierBusinessCardColumn);
        // The callback receives one result node and its row index, and the index goes into every
        // id. For row 3 this gives cell ids grdCompaniesSearchMatchingResults_CheckCell_3 and
        // _SupplierBusinessCardCell_3, and the checkbox name grdCompaniesMatchingResults_check_3.
        // The cell ids and the checkbox name use different prefixes, so any code that looks these
        // up must use the exact prefix for each.
        MVCViewGridRowCreator<CompanySearchWithInterestsAfterPublishQueryResultSetModelValueNode> rowCreator =
          new MVCViewGridRowCreator<CompanySearchWithInterestsAfterPublishQueryResultSetModelValueNode>(
            (item, rowIdx) => {
              MVCViewTableRow newRow =
                new MVCViewTableRow() {
                  Controller = this,
                };

              // Each cell gets its own empty child collection before anything is added to it.
              MVCViewTableCell checkTableCell =
                new MVCViewTableCell() {
                  Controller = this,
                  ParentElement = newRow,
                  Id = String.Format("grdCompaniesSearchMatchingResults_CheckCell_{0}", rowIdx),
                  ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

              // The checkbox's initial state and its posted value both come from the node's
              // IsSelected flag.
              checkTableCell.ChildElements.Add(new MVCViewCheckBox("grdCompaniesMatchingResults_check_" + rowIdx) {
                ParentElement = checkTableCell,
                Checked = item.Value.IsSelected,
                ValueToPost = item.Value.IsSelected
              });

              MVCViewTableCell SupplierBusinessCardTableCell =
                new MVCViewTableCell() {
                  Controller = this,
                  ParentElement = newRow,
                  Id = String.Format("grdCompaniesSearchMatchingResults_SupplierBusinessCardCell_{0}", rowIdx),
                  ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

              // Builds the business card inside the supplier cell and passes the same row index,
              // so each row's zone id stays distinct.
              MVCViewContentZone supplierBusinessCard3 = InitializeSupplierBusinessCard3Element(SupplierBusinessCardTableCell, item, rowIdx);

              return newRow;
            }
          );
        // Binds the row callback to the result set node, so the grid's rows are produced from that
        // node's items.
        _grdCompaniesMatchingResults.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<CompanySearchWithInterestsAfterPublishQueryResultSetModelValueNode, CompanySearchWithInterestsAfterPublishQueryResultSetModel>(Model.CompaniesToInviteSearchResult, rowCreator);
        // The node's identifier is set, with the grid id as its name, only when the node exists
        // and is enabled; otherwise NodeId is left as it was.
        if (!ReferenceEquals(Model.CompaniesToInviteSearchResult, null) && Model.CompaniesToInviteSearchResult.IsEnabled) {
          MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(Model.CompaniesToInviteSearchResult);
          identifier.Name = "grdCompaniesMatchingResults";
          Model.CompaniesToInviteSearchResult.NodeId = identifier;
        }
      }
    }

    /// <summary>
    /// Unlike the cached initializers, this creates a new zone on every call, because each grid row
    /// needs its own. For row 7 the id is ctzSupplierBusinessCard3_7. The zone runs the
    /// BusinessCard action of the company business card with four arguments: the row's company
    /// code, the card type from Model.SupplierBusinessCardName, and the current user's language and
    /// culture code.
    /// </summary>
    public virtual MVCViewContentZone InitializeSupplierBusinessCard3Element(MVCViewElement supplierBusinessCardColumn, CompanySearchWithInterestsAfterPublishQueryResultSetModelValueNode item, int rowIdxCompaniesSearchMatchingResults) {
      MVCViewContentZone supplierBusinessCard3 =
        new MVCViewContentZone(null) {
          Controller = this,
          Id = string.Format("ctzSupplierBusinessCard3_{0}", rowIdxCompaniesSearchMatchingResults),
          ParentElement = supplierBusinessCardColumn,
          Mode = ContentZoneModeEnum.MVCAction, MVCInstance = "CommonLibrary.Businesscards.CompanyBusinessCard", ActionName = "BusinessCard", Arguments = new MVCViewArgumentCollection(new MVCViewArgument { Name = "code", Value = item.Value.CompanyCode }, new MVCViewArgument { Name = "type", Value = Model.SupplierBusinessCardName }, new MVCViewArgument { Name = "currentLanguage", Value = new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage) }, new MVCViewArgument { Name = "currentCulture", Value = new StringValueWrapper(UserContext.CurrentUserContext.CultureCode) })
        };
      // Applies the service action configuration for CompanyBusinessCard.BusinessCard to the zone
      // before it is handed back.
      GetServiceActionConfiguration(new[] { "CompanyBusinessCard.BusinessCard" }, supplierBusinessCard3);
      return supplierBusinessCard3;
    }

    /// <summary>
    /// _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3
    /// </summary>
    public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowSeparator3Element() {
      // Same create-once pattern: the row gets an empty cell collection, and then its single cell
      // is initialized and added.
      if ((_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3 == null)) {
        this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3 =
          new MVCViewTableRow(null) {
            Controller = this,
            Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowSeparator3",
            ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable
          };

        // The collection must exist before the Add call below.
        this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3.Cells = new MVCViewTableCellCollection();
        // The cell initializer runs only after the row field is assigned, because the cell reads
        // that field as its ParentElement.
        InitializeMainFormContainerTableRow1Cell1MainTableRowSeparator3Cell1Element();

        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3TdCell1);
      }
    }

    /// <summary>
    /// _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3TdCell1
    /// </summary>
    public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowSeparator3Cell1Element() {
      // This separator cell gets no child elements.
      if ((_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3TdCell1 == null)) {
        this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3TdCell1 =
          new MVCViewTableCell(null) {
            Controller = this,
            Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowSeparator3_tdCell1",
            ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3
          };
      }
    }

    /// <summary>
    /// _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3
    /// </summary>
    public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow3Element() {
      // Builds the row that holds the button line, in the same create, initialize-child, add order
      // as the separator row.
      if ((_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3 == null)) {
        this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3 =
          new MVCViewTableRow(null) {
            Controller = this,
            Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow3",
            ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable
          };

        this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3.Cells = new MVCViewTableCellCollection();
        // Runs after the row field is set, so the cell gets this row as its parent.
        InitializeMainFormContainerTableRow1Cell1MainTableRow3Cell1Element();

        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1);
      }
    }

    /// <summary>
    /// _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1
    /// </summary>
    public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow3Cell1Element() {
      if ((_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1 == null)) {
        this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1 =
          new MVCViewTableCell(null) {
            Controller = this,
            Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow3_tdCell1",
            ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3
          };

        // The child collection is created before the button div is initialized and added.
        this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        InitializeMainFormContainerTableRow1Cell1MainTableRow3Cell1ButtonsElement();

        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons);
      }
    }

    /// <summary>
    /// Builds the button container with the FenlalioButtonLine CSS class.
    /// </summary>
    public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow3Cell1ButtonsElement() {
      if ((_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons == null)) {
        this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons =
          new MVCViewDiv(null) {
            Controller = this,
            Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow3_tdCell1_divButtons",
            CssClass = "FenlalioButtonLine",
            ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1
          };

        this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        // Cancel is initialized and added before Add, so it comes first in the div's
        // ChildElements.
        InitializeCancelGenElement();

        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons.ChildElements.Add(_btnCancelGen);
        // The Add button is initialized and appended second, after Cancel.
        InitializeAddGenElement();

        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons.ChildElements.Add(_btnAddGen);
      }
    }

    public virtual void InitializeCancelGenElement() {
      if ((_btnCancelGen == null)) {
        // A single "Cancel" wrapper is shared as help text, title and button text.
        StringValueWrapper commonCancel = new StringValueWrapper("Cancel");

        this._btnCancelGen = new MVCViewButton("BusinessLine.Tendering.InviteMoreSuppliers.btnCancelGen") {
          Controller = this,
          Id = "btnCancelGen",
          ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons,
          HelpText = commonCancel,
          Title = commonCancel,

          Text = commonCancel
        };

        // This branch runs only when Text is a format wrapper. Each of its values becomes an entry
        // with an empty prop, using the value itself or an empty string when it has none, and the
        // list is serialized into the data-sentencevalues attribute.
        if (_btnCancelGen.Text is StringFormatValueWrapper) {
          List<object> sentenceValues = new List<object>();
          var stringValue = _btnCancelGen.Text as StringFormatValueWrapper;

          foreach (var item in stringValue.Values) {
            sentenceValues.Add(new { prop = string.Empty, value = item.HasValue ? item.Value : string.Empty });
          }

          _btnCancelGen.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
        }

        // Clicking Cancel calls the CancelModal action as an Ajax GET, with BlockForm set.
        MVCViewElementCallActionTrigger onCancelGenButtonGenClickTrigger = new MVCViewElementCallActionTrigger();
onCancelGenButtonGenClickTrigger.AreaName = AREA_NAME;
        onCancelGenButtonGenClickTrigger.ControllerName = "InviteMoreSuppliers";
        onCancelGenButtonGenClickTrigger.ActionName = "CancelModal";
        onCancelGenButtonGenClickTrigger.UseAjax = true;
        onCancelGenButtonGenClickTrigger.BlockForm = true;
        onCancelGenButtonGenClickTrigger.Method = HttpVerbs.Get;
        _btnCancelGen.OnClick.Add(onCancelGenButtonGenClickTrigger);
        // Applies the service action configuration for InviteMoreSuppliers.CancelModal to the
        // button after its click trigger has been attached.
        GetServiceActionConfiguration(new[] { "InviteMoreSuppliers.CancelModal" }, _btnCancelGen);
      }
    }
  }
}
