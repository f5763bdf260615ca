/*
 * Builds, on first use, the view-element subtree under row 5 of the replies budget-groups table.
 * That subtree is a cell holding a nested table styled "Form", and the nested table's single row
 * and cell host a single-selection grid bound to Model.BudgetGroupsToCompare. Each Initialize
 * method returns at once if its field is set. Otherwise it creates its element with the parent
 * field as ParentElement, runs the child's initializer, adds that child and registers itself with
 * AddViewElementInstance. The chain runs from the row-5 cell down to the grid, so the row-5 row
 * field must be set before the first call, because it is read only as a parent. Grid rows are
 * built per item by a delegate.
 */
using System;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Marketplace.OpportunityBudget.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
  public abstract partial class ComparativeAnalysisEditControllerGenerated : ProcedureDocumentControllerBase<ComparativeAnalysisEditModel>
  {
    /// <summary>
    /// Read here only as the parent of the row-5 cell and never assigned in this file, so it has to
    /// be populated before
    /// InitializeGroupsUnderAnalysisP2GenRepliesBudgetGroupsUnderAnalysisTableRow5Cell1Element
    /// runs.
    /// </summary>
    protected MVCViewTableRow _fdsGroupsUnderAnalysisP2GenTblRepliesBudgetGroupsUnderAnalysisTableTrRow5;
    protected MVCViewTableCell _fdsGroupsUnderAnalysisP2GenTblRepliesBudgetGroupsUnderAnalysisTableTrRow5TdCell1;
    protected MVCViewTable _fdsGroupsUnderAnalysisP2GenTblRepliesBudgetGroupsUnderAnalysisTableTrRow5TdCell1TblBudgetGroupOptions;
    protected MVCViewTableRow _fdsGroupsUnderAnalysisP2GenTblRepliesBudgetGroupsUnderAnalysisTableTrRow5TdCell1TblBudgetGroupOptionsTrRow1;
    protected MVCViewTableCell _fdsGroupsUnderAnalysisP2GenTblRepliesBudgetGroupsUnderAnalysisTableTrRow5TdCell1TblBudgetGroupOptionsTrRow1TdCell1;
    /// <summary>
    /// The grid at the bottom of the chain, built by InitializeBudgetGroupOptionsElement and placed
    /// in the innermost cell.
    /// </summary>
    protected MVCViewGrid _grdBudgetGroupOptions;

    public virtual void InitializeGroupsUnderAnalysisP2GenRepliesBudgetGroupsUnderAnalysisTableRow5Cell1Element()
    {
      // The null guard makes repeated calls harmless: a second call neither rebuilds the cell nor
      // registers it again under the same name.
      if (_fdsGroupsUnderAnalysisP2GenTblRepliesBudgetGroupsUnderAnalysisTableTrRow5TdCell1 != null) return;
      this._fdsGroupsUnderAnalysisP2GenTblRepliesBudgetGroupsUnderAnalysisTableTrRow5TdCell1 = new MVCViewTableCell(){ Controller = this, Id = "fdsGroupsUnderAnalysisP2Gen_tblRepliesBudgetGroupsUnderAnalysisTable_trRow5_tdCell1", ParentElement = (MVCViewElement)this._fdsGroupsUnderAnalysisP2GenTblRepliesBudgetGroupsUnderAnalysisTableTrRow5 };
      this._fdsGroupsUnderAnalysisP2GenTblRepliesBudgetGroupsUnderAnalysisTableTrRow5TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
      // The child initializer has to run before the Add below so that the table field is non-null
      // when it is added; if the table already exists, its initializer returns early and that
      // existing instance is added.
      InitializeGroupsUnderAnalysisP2GenRepliesBudgetGroupsUnderAnalysisTableRow5Cell1BudgetGroupOptionsElement();
      this._fdsGroupsUnderAnalysisP2GenTblRepliesBudgetGroupsUnderAnalysisTableTrRow5TdCell1.ChildElements.Add((MVCViewElement) this._fdsGroupsUnderAnalysisP2GenTblRepliesBudgetGroupsUnderAnalysisTableTrRow5TdCell1TblBudgetGroupOptions);
      // Registers the cell under this name so the controller can later look up the element by key.
      this.AddViewElementInstance("GroupsUnderAnalysisP2GenRepliesBudgetGroupsUnderAnalysisTableRow5Cell1", _fdsGroupsUnderAnalysisP2GenTblRepliesBudgetGroupsUnderAnalysisTableTrRow5TdCell1);
    }
    public virtual void InitializeGroupsUnderAnalysisP2GenRepliesBudgetGroupsUnderAnalysisTableRow5Cell1BudgetGroupOptionsElement()
    {
      if (_fdsGroupsUnderAnalysisP2GenTblRepliesBudgetGroupsUnderAnalysisTableTrRow5TdCell1TblBudgetGroupOptions != null) return;
      // The nested table gets CssClass "Form" and hangs under the row-5 cell, which must therefore
      // have been created first.
      this._fdsGroupsUnderAnalysisP2GenTblRepliesBudgetGroupsUnderAnalysisTableTrRow5TdCell1TblBudgetGroupOptions = new MVCViewTable(){ Controller = this, Id = "fdsGroupsUnderAnalysisP2Gen_tblRepliesBudgetGroupsUnderAnalysisTable_trRow5_tdCell1_tblBudgetGroupOptions", CssClass = "Form", ParentElement = (MVCViewElement)this._fdsGroupsUnderAnalysisP2GenTblRepliesBudgetGroupsUnderAnalysisTableTrRow5TdCell1 };
      this._fdsGroupsUnderAnalysisP2GenTblRepliesBudgetGroupsUnderAnalysisTableTrRow5TdCell1TblBudgetGroupOptions.ChildElements = new MVCViewElementCollection<MVCViewElement>();
      InitializeGroupsUnderAnalysisP2GenRepliesBudgetGroupsUnderAnalysisTableRow5Cell1BudgetGroupOptionsRow1Element();
      this._fdsGroupsUnderAnalysisP2GenTblRepliesBudgetGroupsUnderAnalysisTableTrRow5TdCell1TblBudgetGroupOptions.ChildElements.Add((MVCViewElement) this._fdsGroupsUnderAnalysisP2GenTblRepliesBudgetGroupsUnderAnalysisTableTrRow5TdCell1TblBudgetGroupOptionsTrRow1);
      this.AddViewElementInstance("GroupsUnderAnalysisP2GenRepliesBudgetGroupsUnderAnalysisTableRow5Cell1BudgetGroupOptions", _fdsGroupsUnderAnalysisP2GenTblRepliesBudgetGroupsUnderAnalysisTableTrRow5TdCell1TblBudgetGroupOptions);
    }
    public virtual void InitializeGroupsUnderAnalysisP2GenRepliesBudgetGroupsUnderAnalysisTableRow5Cell1BudgetGroupOptionsRow1Element()
    {
      if (_fdsGroupsUnderAnalysisP2GenTblRepliesBudgetGroupsUnderAnalysisTableTrRow5TdCell1TblBudgetGroupOptionsTrRow1 != null) return;
      this._fdsGroupsUnderAnalysisP2GenTblRepliesBudgetGroupsUnderAnalysisTableTrRow5TdCell1TblBudgetGroupOptionsTrRow1 = new MVCViewTableRow(){ Controller = this, Id = "fdsGroupsUnderAnalysisP2Gen_tblRepliesBudgetGroupsUnderAnalysisTable_trRow5_tdCell1_tblBudgetGroupOptions_trRow1", ParentElement = (MVCViewElement)this._fdsGroupsUnderAnalysisP2GenTblRepliesBudgetGroupsUnderAnalysisTableTrRow5TdCell1TblBudgetGroupOptions };
      // Rows hold their children in a Cells collection rather than ChildElements, so the cell is
      // added through Cells below.
      this._fdsGroupsUnderAnalysisP2GenTblRepliesBudgetGroupsUnderAnalysisTableTrRow5TdCell1TblBudgetGroupOptionsTrRow1.Cells = new MVCViewTableCellCollection();
      InitializeGroupsUnderAnalysisP2GenRepliesBudgetGroupsUnderAnalysisTableRow5Cell1BudgetGroupOptionsRow1Cell1Element();
      this._fdsGroupsUnderAnalysisP2GenTblRepliesBudgetGroupsUnderAnalysisTableTrRow5TdCell1TblBudgetGroupOptionsTrRow1.Cells.Add(_fdsGroupsUnderAnalysisP2GenTblRepliesBudgetGroupsUnderAnalysisTableTrRow5TdCell1TblBudgetGroupOptionsTrRow1TdCell1);
      this.AddViewElementInstance("GroupsUnderAnalysisP2GenRepliesBudgetGroupsUnderAnalysisTableRow5Cell1BudgetGroupOptionsRow1", _fdsGroupsUnderAnalysisP2GenTblRepliesBudgetGroupsUnderAnalysisTableTrRow5TdCell1TblBudgetGroupOptionsTrRow1);
    }
    public virtual void InitializeGroupsUnderAnalysisP2GenRepliesBudgetGroupsUnderAnalysisTableRow5Cell1BudgetGroupOptionsRow1Cell1Element()
    {
      if (_fdsGroupsUnderAnalysisP2GenTblRepliesBudgetGroupsUnderAnalysisTableTrRow5TdCell1TblBudgetGroupOptionsTrRow1TdCell1 != null) return;
      this._fdsGroupsUnderAnalysisP2GenTblRepliesBudgetGroupsUnderAnalysisTableTrRow5TdCell1TblBudgetGroupOptionsTrRow1TdCell1 = new MVCViewTableCell(){ Controller = this, Id = "fdsGroupsUnderAnalysisP2Gen_tblRepliesBudgetGroupsUnderAnalysisTable_trRow5_tdCell1_tblBudgetGroupOptions_trRow1_tdCell1", ParentElement = (MVCViewElement)this._fdsGroupsUnderAnalysisP2GenTblRepliesBudgetGroupsUnderAnalysisTableTrRow5TdCell1TblBudgetGroupOptionsTrRow1 };
      this._fdsGroupsUnderAnalysisP2GenTblRepliesBudgetGroupsUnderAnalysisTableTrRow5TdCell1TblBudgetGroupOptionsTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
      // Creates the grid, or reuses an existing one, before it is placed as this cell's only
      // child.
      InitializeBudgetGroupOptionsElement();
      this._fdsGroupsUnderAnalysisP2GenTblRepliesBudgetGroupsUnderAnalysisTableTrRow5TdCell1TblBudgetGroupOptionsTrRow1TdCell1.ChildElements.Add((MVCViewElement) this._grdBudgetGroupOptions);
      this.AddViewElementInstance("GroupsUnderAnalysisP2GenRepliesBudgetGroupsUnderAnalysisTableRow5Cell1BudgetGroupOptionsRow1Cell1", _fdsGroupsUnderAnalysisP2GenTblRepliesBudgetGroupsUnderAnalysisTableTrRow5TdCell1TblBudgetGroupOptionsTrRow1TdCell1);
    }
    public virtual void InitializeBudgetGroupOptionsElement()
    {

      if (_grdBudgetGroupOptions != null) return;
      // One wrapper instance serves as both HelpText and Title, so the grid shows no help text and
      // no title.
      var emptyString = new StringValueWrapper("");
      // ValueNode is a lambda, so Model.BudgetGroupsToCompare is read when the grid evaluates it
      // and not here. IsSelectable with IsMultiSelection false makes this a single-choice grid.
      this._grdBudgetGroupOptions = new MVCViewGrid("BusinessLine.Tendering.ComparativeAnalysisEdit.grdBudgetGroupOptions"){ Controller = this, Id = "grdBudgetGroupOptions", ValueNode = () => { return Model.BudgetGroupsToCompare; }, ParentElement = (MVCViewElement)this._fdsGroupsUnderAnalysisP2GenTblRepliesBudgetGroupsUnderAnalysisTableTrRow5TdCell1TblBudgetGroupOptionsTrRow1TdCell1, HelpText = emptyString, Title = emptyString, TableCssClass = "FenlalioGrid", IsSelectable = true, IsMultiSelection = false };
      // The first header column is the 5%-wide, unsortable selection column; row cells point at it
      // through its Id "grdBudgetGroupOptions_thCheck".
      var checkHeaderColumn = new MVCViewGridHeaderColumn("checkHeaderColumn") {Id = "grdBudgetGroupOptions_thCheck", Text = new StringValueWrapper(String.Empty), DisplayOrderBy = false, Width = new Unit("5%")};
      this._grdBudgetGroupOptions.HeaderColumns.Add(checkHeaderColumn);
      // Header texts "Name" and "Budget Group" sit over the 40% and 60% content columns; neither
      // column offers ordering.
      var grdBudgetGroupOptions_thColName = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ComparativeAnalysisEdit.tdColName1P2Gen@") {Id = "grdBudgetGroupOptions_thColName", Text = new StringValueWrapper("Name"), DisplayOrderBy = false, Width = new Unit("40%")};
      this._grdBudgetGroupOptions.HeaderColumns.Add(grdBudgetGroupOptions_thColName);
      var grdBudgetGroupOptions_thColNumber = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ComparativeAnalysisEdit.tdColNumberP2Gen@") {Id = "grdBudgetGroupOptions_thColNumber", Text = new StringValueWrapper("Budget Group"), DisplayOrderBy = false, Width = new Unit("60%")};
      this._grdBudgetGroupOptions.HeaderColumns.Add(grdBudgetGroupOptions_thColNumber);
      // Unlike ValueNode, the collection is passed here as the value of
      // Model.BudgetGroupsToCompare at this moment. The delegate is then called once per item with
      // its zero-based row index.
      this._grdBudgetGroupOptions.RowCreator =
        new MVCViewGridCollectionValueNodeRowsCreator<GetBudgetGroupsByRequestIdQueryResultSetModelValueNode, GetBudgetGroupsByRequestIdQueryResultSetModel>(Model.BudgetGroupsToCompare, delegate(Int32 rowIdxBudgetGroupOptions, GetBudgetGroupsByRequestIdQueryResultSetModelValueNode item)
        {
          // Each row copies the grid's IsVisible at the time the row is created, so a later change
          // to the grid's visibility does not reach rows already built.
          var grdBudgetGroupOptions_grdBudgetGroupOptions_tdRdb = new MVCViewGridRow(_grdBudgetGroupOptions, rowIdxBudgetGroupOptions){ Controller = this, IsVisible = _grdBudgetGroupOptions.IsVisible };
          // HeaderId points to the selection header column added above, with Id
          // "grdBudgetGroupOptions_thCheck".
          var grdBudgetGroupOptions_tdRdb = new MVCViewGridColumn(grdBudgetGroupOptions_grdBudgetGroupOptions_tdRdb){Id = "grdBudgetGroupOptions_tdRdb", HeaderId = "grdBudgetGroupOptions_thCheck", CssClass = "GridSelectionCell" };
          grdBudgetGroupOptions_grdBudgetGroupOptions_tdRdb.Columns.Add(grdBudgetGroupOptions_tdRdb);
          // The Id carries the row index to stay unique, for example
          // grdBudgetGroupOptions_rdbSelection_2 for the third row, while the shared Name groups
          // all radios so only one can be chosen. The radio is checked only when
          // SelectedBudgetGroup has a value and any of its entries' Value equals this item's
          // UniqueIdentifier.Value.
          var grdBudgetGroupOptions_rdbSelection = new MVCViewRadioButton(){Id = $"grdBudgetGroupOptions_rdbSelection_{rowIdxBudgetGroupOptions}", Name = "grdBudgetGroupOptions_rdbSelection", Checked = Model.SelectedBudgetGroup.HasValue && Model.SelectedBudgetGroup.Value.Any(obj => obj.Value.Equals(item.Value.UniqueIdentifier.Value)), Controller = this };
          grdBudgetGroupOptions_tdRdb.Elements.Add(grdBudgetGroupOptions_rdbSelection);
          // The hidden field sits in the same cell as the radio and carries the row's
          // UniqueIdentifier. Every row uses the same Name, so each row's identifier is posted
          // alongside the selection.
          var grdBudgetGroupOptions_chkCheck_hdfRowValue = new MVCViewHidden(){Id = $"grdBudgetGroupOptions_tdCheck_{rowIdxBudgetGroupOptions}_chkCheck_hdfRowValue", Name = "grdBudgetGroupOptions_hdfRowValue", Value = item.Value.UniqueIdentifier, Controller = this};
          grdBudgetGroupOptions_tdRdb.Elements.Add(grdBudgetGroupOptions_chkCheck_hdfRowValue);
          // The content columns reference their headers through HeaderId and repeat the header
          // widths.
          var grdBudgetGroupOptionstd_thColName = new MVCViewGridColumn(grdBudgetGroupOptions_grdBudgetGroupOptions_tdRdb){Id = "grdBudgetGroupOptionstd_thColName", HeaderId = "grdBudgetGroupOptions_thColName", Width = new Unit("40%")};
          grdBudgetGroupOptions_grdBudgetGroupOptions_tdRdb.Columns.Add(grdBudgetGroupOptionstd_thColName);
          // The helper builds the name element with the column as parent, the current item and its
          // row index, and the result is added to the column.
          var tdColName1P2Gen = InitializeColName1P2GenBudgetGroupNameElement(grdBudgetGroupOptionstd_thColName, item, rowIdxBudgetGroupOptions);
          grdBudgetGroupOptionstd_thColName.Elements.Add(tdColName1P2Gen);
          var grdBudgetGroupOptionstd_thColNumber = new MVCViewGridColumn(grdBudgetGroupOptions_grdBudgetGroupOptions_tdRdb){Id = "grdBudgetGroupOptionstd_thColNumber", HeaderId = "grdBudgetGroupOptions_thColNumber", Width = new Unit("60%")};
          grdBudgetGroupOptions_grdBudgetGroupOptions_tdRdb.Columns.Add(grdBudgetGroupOptionstd_thColNumber);
          // The Budget Group column's content is built the same way from the item and its row
          // index.
          var group0Gen = InitializeGroup0GenElement(grdBudgetGroupOptionstd_thColNumber, item, rowIdxBudgetGroupOptions);
          grdBudgetGroupOptionstd_thColNumber.Elements.Add(group0Gen);
          // The finished row holds three columns in header order: selection, name and budget
          // group.
          return grdBudgetGroupOptions_grdBudgetGroupOptions_tdRdb;
        });
      
      // NodeId is assigned only when the collection exists and is enabled. Its Name
      // "grdBudgetGroupOptions" matches the grid's Id and ties the value node to this grid.
      if (!ReferenceEquals(Model.BudgetGroupsToCompare, null) && Model.BudgetGroupsToCompare.IsEnabled)
        Model.BudgetGroupsToCompare.NodeId = new MVCViewElementNodeIdentifier(Model.BudgetGroupsToCompare){ Name = "grdBudgetGroupOptions" };
      // The grid is registered under the short key "BudgetGroupOptions" rather than the long
      // path-style keys used for its container elements.
      AddViewElementInstance("BudgetGroupOptions", _grdBudgetGroupOptions);
      
    }
  }
}
