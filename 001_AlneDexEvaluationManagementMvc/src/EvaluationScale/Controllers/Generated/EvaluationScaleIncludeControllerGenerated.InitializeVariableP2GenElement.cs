namespace AlneDex.EvaluationManagement.Mvc.EvaluationScale.Controllers.Generated
{
  using System;

  using AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models;
  using AlneDex.Mvc.Marketplace.TenderingSupport.Controllers;
  using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
  using AlneDex.Mvc.Marketplace.TenderingSupport.Views;
  using AlneDex.Services.Marketplace.Contracts;
  using AlneDex.Services.Marketplace.Contracts.TenderingSupport;

  using Fenlalio.CommonLibrary.Collections;
  using Fenlalio.CommonLibrary.MvcLib.Controllers;
  using Fenlalio.CommonLibrary.MvcLib.Expressions;
  using Fenlalio.CommonLibrary.MvcLib.Models;
  using Fenlalio.CommonLibrary.MvcLib.TreeModel;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

  public abstract partial class EvaluationScaleIncludeControllerGenerated: EvaluationManagementControllerBase<EvaluationScaleIncludeModel>
  {
    /// <summary>
    /// Initialization method for model element MVCViewSelect element 'selVariableP2Gen'.
    /// </summary>
    /// <param name="parent">Reference to parent view element of the element that is currently being initialized.</param>
    /// <param name="item">Reference for interval model that owns element being initialized.</param>
    /// <param name="rowIdxIntervals">Row index while initializing 'IntervalsView' element 'View_IntervalsRowView'. Will be used as unique identifier
    /// for element name and ID. It represents an index of interval's row in child element collection of 'tblIntervals' table.</param>
    public virtual MVCViewSelect InitializeVariableP2GenElement(MVCViewElement parent, EvaluationScaleIntervalModelValueNode item, int rowIdxIntervals)
    {
      // A single empty wrapper is shared by HelpText and Title, so both stay empty unless it is
      // replaced.
      StringValueWrapper stringValueWrapper = new StringValueWrapper("");

      // The select is shown only when the left boundary's DefinitionType is TargetValue. A null
      // DefinitionType hides it. The visibility check and the value lambdas read
      // item.Value.LeftBoundary.Value without checking HasValue, so they rely on the interval and
      // its left boundary existing when they are evaluated.
      var VariableP2Gen = new MVCViewSelect(@"EvaluationManagement.EvaluationScale.EvaluationScaleInclude.selVariableP2Gen@")
      {
        Controller = this,
        Id = string.Format(@"selVariableP2Gen_{0}", rowIdxIntervals),
        Name = string.Format(@"selVariableP2Gen_{0}", rowIdxIntervals),
        ValueNode = () =>
        {
          // Assign reference to node being bound to this view element (if ValueNode property was not assigned in code that called this method).
          return item.Value.LeftBoundary.Value.VariableId;
        },
        Width = new System.Web.UI.WebControls.Unit("120px"),
        IsVisible = new DelegateValueWrapper<bool?>(() =>
          item.Value.LeftBoundary.Value.DefinitionType.HasValue
          && item.Value.LeftBoundary.Value.DefinitionType.Value == BoundaryDefinitionTypeDataContract.TargetValue
          ),
        ParentElement = parent,
        HelpText = stringValueWrapper,
        Title = stringValueWrapper,
        LoadMSDropdownScript = false,
        DropDownOrientation = MVCViewEnumDropDownOrientation.SpaceFree,
        ItemCreator = new MVCViewOptionValueNodeCollectionCreator<MathFunctionVariableModelValueNode, MathFunctionVariableModel>(Model.Variables,
          new MVCViewOptionValueNodeCreator<MathFunctionVariableModelValueNode, MathFunctionVariableModel>(
            variableItem => new MVCViewOption(null)
            {
              Text = variableItem.Value.Label,
              Value = variableItem.Value.Id,
              Selected =
                item.Value.LeftBoundary.Value.VariableId.HasValue
                && item.Value.LeftBoundary.Value.VariableId.Value.Equals(variableItem.Value.Id.Value)
            })),
      };

      // The node id is set only when the item, its left boundary and its VariableId all exist and
      // the VariableId is enabled. A missing or disabled variable keeps whatever NodeId it had,
      // and posted values for this select are not matched to the node by name.
      if (item.HasValue
        && item.Value.LeftBoundary.HasValue
        && item.Value.LeftBoundary.Value.VariableId != null
        && item.Value.LeftBoundary.Value.VariableId.IsEnabled)
      {
        var nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.LeftBoundary.Value.VariableId);
        // The identifier name matches the select's Id and Name,
        // "selVariableP2Gen_{rowIdxIntervals}". For row 3 both are "selVariableP2Gen_3", so the
        // posted field can be mapped back to the VariableId of that interval's left boundary.
        nodeIdentifier.Name = string.Format(@"selVariableP2Gen_{0}", rowIdxIntervals);
        item.Value.LeftBoundary.Value.VariableId.NodeId = nodeIdentifier;
      }

      return VariableP2Gen;
    }

    /// <summary>
    /// Initialization method for model element MVCViewTableCell element 'IntervalLineCellIntervalsIntervalsTblIntervalsInnerSrvRptIntervalsVariableIntervalsTblIntervalsRptIntervalsRpteIntervalsTrRow1TblIntervalsRptIntervalsRpteIntervalsTrRow11Cell1TblIntervalsRptIntervalsRpteIntervalsTrRow11Cell1Tbl2IntervalsIntervalsTblIntervalsTdRightBoundaryTblIntervalsInnerSrvRptIntervalsVariableIntervalsTblIntervalsRptIntervalsRpteIntervalsTrRow1TblIntervalsRptIntervalsRpteIntervalsTrRow11Cell1TblIntervalsRptIntervalsRpteIntervalsTrRow11Cell1Tbl2IntervalsIntervalsTblIntervalsTdRightBoundaryRightBoundaryElement'.
    /// </summary>
    /// <param name="parent">Reference to parent view element of the element that is currently being initialized.</param>
    /// <param name="item">Reference for interval model that owns element being initialized.</param>
    /// <param name="rowIdxIntervals">Row index while initializing 'IntervalsView' element 'View_IntervalsRowView'. Will be used as unique identifier
    /// for element name and ID. It represents an index of interval's row in child element collection of 'tblIntervals' table.</param>
    public virtual MVCViewTableCell InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1RightBoundaryElement(MVCViewElement parent, EvaluationScaleIntervalModelValueNode item, int rowIdxIntervals)
    {
      // The right boundary cell is hidden whenever InputType is null or Table. The same rule is
      // repeated inside the child table, so the cell and the table can't disagree for the Table
      // input type.
      var IntervalLineCell = new MVCViewTableCell(null)
      {
        Controller = this,
        Id = string.Format(@"tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals_rpteIntervals_trRow1_{0}_tdRightBoundary", rowIdxIntervals),
        CssClass = "IntervalLineCell RightSeparator",
        IsVisible = new DelegateValueWrapper<bool?>(() =>
          Model.ScaleInEdition.Value.InputType.HasValue &&
          Model.ScaleInEdition.Value.InputType.Value != ScaleInputTypeDataContract.Table
          ),
        ParentElement = parent,
      };

      // The collection must exist before the boundary table is added. The child's Id is built from
      // this cell's Id with the same row index appended.
      IntervalLineCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();



      // The cell is passed as the parent, so the table's ParentElement points back to this cell.
      var createdBoundaryRightElement = this.InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1RightBoundaryBoundaryRightElement(IntervalLineCell, item, rowIdxIntervals);
      IntervalLineCell.ChildElements.Add(createdBoundaryRightElement);
      return IntervalLineCell;
    }

    /// <summary>
    /// Initialization method for model element MVCViewTable element 'BoundaryRightIntervalsIntervalsTblIntervalsInnerSrvRptIntervalsVariableIntervalsTblIntervalsRptIntervalsRpteIntervalsTrRow1TblIntervalsRptIntervalsRpteIntervalsTrRow11Cell1TblIntervalsRptIntervalsRpteIntervalsTrRow11Cell1Tbl2IntervalsIntervalsTblIntervalsTdRightBoundaryTblIntervalsInnerSrvRptIntervalsVariableIntervalsTblIntervalsRptIntervalsRpteIntervalsTrRow1TblIntervalsRptIntervalsRpteIntervalsTrRow11Cell1TblIntervalsRptIntervalsRpteIntervalsTrRow11Cell1Tbl2IntervalsIntervalsTblIntervalsTdRightBoundaryRightBoundary'.
    /// </summary>
    /// <param name="parent">Reference to parent view element of the element that is currently being initialized.</param>
    /// <param name="item">Reference for interval model that owns element being initialized.</param>
    /// <param name="rowIdxIntervals">Row index while initializing 'IntervalsView' element 'View_IntervalsRowView'. Will be used as unique identifier
    /// for element name and ID. It represents an index of interval's row in child element collection of 'tblIntervals' table.</param>
    public virtual MVCViewTable InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1RightBoundaryBoundaryRightElement(MVCViewElement parent, EvaluationScaleIntervalModelValueNode item, int rowIdxIntervals)
    {
      // The table needs more than the cell's rule to be visible. InputType must be neither Table
      // nor NumericConstant, and the scale's DefinitionType must be set and not Variable. With
      // InputType NumericConstant, the cell can stay visible while this table is hidden.
      var BoundaryRight = new MVCViewTable(null)
      {
        Controller = this,
        Id = string.Format(@"tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals_rpteIntervals_trRow1_{0}_tdRightBoundary_tblBoundaryRight", rowIdxIntervals),
        CssClass = "TableBoundary",
        IsVisible = new DelegateValueWrapper<bool?>(() =>
          Model.ScaleInEdition.Value.InputType.HasValue &&
          Model.ScaleInEdition.Value.InputType.Value != ScaleInputTypeDataContract.Table &&
          Model.ScaleInEdition.Value.InputType.Value != ScaleInputTypeDataContract.NumericConstant
          &&
          Model.ScaleInEdition.Value.DefinitionType.HasValue &&
          Model.ScaleInEdition.Value.DefinitionType.Value != ScaleDefinitionTypeDataContract.Variable
          ),
        ParentElement = parent,
      };

      BoundaryRight.ChildElements = new MVCViewElementCollection<MVCViewElement>();



      // Row order follows the order of the Add calls: Row1 first, then Row2. Reordering these
      // calls changes the rendered order of the rows.
      var createdBoundaryRightRow1Element = this.InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1RightBoundaryBoundaryRightRow1Element(BoundaryRight, item, rowIdxIntervals);
      BoundaryRight.ChildElements.Add(createdBoundaryRightRow1Element);
      var createdBoundaryRightRow2Element = this.InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1RightBoundaryBoundaryRightRow2Element(BoundaryRight, item, rowIdxIntervals);
      BoundaryRight.ChildElements.Add(createdBoundaryRightRow2Element);
      return BoundaryRight;
    }

    /// <summary>
    /// Initialization method for model element MVCViewTableRow element 'BoundaryRightIntervalsIntervalsTblIntervalsInnerSrvRptIntervalsVariableIntervalsTblIntervalsRptIntervalsRpteIntervalsTrRow1TblIntervalsRptIntervalsRpteIntervalsTrRow11Cell1TblIntervalsRptIntervalsRpteIntervalsTrRow11Cell1Tbl2IntervalsIntervalsTblIntervalsTdRightBoundaryTblIntervalsInnerSrvRptIntervalsVariableIntervalsTblIntervalsRptIntervalsRpteIntervalsTrRow1TblIntervalsRptIntervalsRpteIntervalsTrRow11Cell1TblIntervalsRptIntervalsRpteIntervalsTrRow11Cell1Tbl2IntervalsIntervalsTblIntervalsTdRightBoundaryRightBoundaryTblBoundaryRightTrRow1'.
    /// </summary>
    /// <param name="parent">Reference to parent view element of the element that is currently being initialized.</param>
    /// <param name="item">Reference for interval model that owns element being initialized.</param>
    /// <param name="rowIdxIntervals">Row index while initializing 'IntervalsView' element 'View_IntervalsRowView'. Will be used as unique identifier
    /// for element name and ID. It represents an index of interval's row in child element collection of 'tblIntervals' table.</param>
    public virtual MVCViewTableRow InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1RightBoundaryBoundaryRightRow1Element(MVCViewElement parent, EvaluationScaleIntervalModelValueNode item, int rowIdxIntervals)
    {
      // The Id extends the table Id with "_trRow1". For rowIdxIntervals 0 it ends in
      // "trRow1_0_tdRightBoundary_tblBoundaryRight_trRow1", so ids stay unique per interval row.
      var BoundaryRightRow1 = new MVCViewTableRow(null)
      {
        Controller = this,
        Id = string.Format(@"tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals_rpteIntervals_trRow1_{0}_tdRightBoundary_tblBoundaryRight_trRow1", rowIdxIntervals),
        ParentElement = parent,
      };

      // This row has only Cell2 and no Cell1. The cells collection is created fresh here before
      // that cell is added.
      BoundaryRightRow1.Cells = new MVCViewTableCellCollection();

      var createdBoundaryRightRow1Cell2Element = this.InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1RightBoundaryBoundaryRightRow1Cell2Element(BoundaryRightRow1, item, rowIdxIntervals);
      BoundaryRightRow1.Cells.Add(createdBoundaryRightRow1Cell2Element);
      return BoundaryRightRow1;
    }
  }
}
