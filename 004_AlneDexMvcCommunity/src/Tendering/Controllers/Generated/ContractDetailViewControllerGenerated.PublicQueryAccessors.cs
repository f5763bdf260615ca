/*
 * Builds, on first use, the view elements for the compliance works quality and percentage rows of
 * a contract detail view. Each Initialize method creates its element only while its backing field
 * is still null. It then sets Controller, Id and ParentElement, and for a container it creates the
 * child collection, runs the child initializers and adds the fields they fill. A child copies its
 * ParentElement from the parent's field when it is built, so the parent must be initialized first.
 * Visibility and radio button values are delegates, so they read the model each time they are
 * evaluated.
 */
using System.Collections.Generic;
using System.Web.UI.WebControls;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Expressions.Operators;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;




namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
  public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<ContractDetailViewModel>
  {
    // ***
    #region Public query accessors
    // ***
    // ***
    public virtual void InitializeComplianceWorksQualityLabelElement()
    {
      // The null check makes repeated calls no-ops, so the label is built once per controller
      // instance and later calls keep the same object.
      if (_lblComplianceWorksQualityLabel == null) {
        // One wrapper instance is shared by help text, title and text, so all three show the same
        // string.
        StringValueWrapper tmp_0 = new StringValueWrapper("Stability and Quality of Works");
        _lblComplianceWorksQualityLabel = new MVCViewLabel("Community.Tendering.ContractDetailView.lblComplianceWorksQualityLabel")
        {
          Controller = this,
          Id = "lblComplianceWorksQualityLabel",
          ParentElement = _tdComplianceWorksQualityFieldCell,
          HelpText = tmp_0,
          Title = tmp_0,
          Text = tmp_0
        };
        // When the text is a format wrapper, each of its values becomes a {valueName, value} pair
        // with an empty name, and missing values become empty strings. For example, values "5" and
        // none give [{"valueName":"","value":"5"},{"valueName":"","value":""}].
        if (_lblComplianceWorksQualityLabel.Text is StringFormatValueWrapper) {
          var sentenceValues = new List<object>();
          var concreteValue = _lblComplianceWorksQualityLabel.Text as StringFormatValueWrapper;
          foreach (var item in concreteValue.Values) {
            sentenceValues.Add(new
            {
              valueName = "",
              value = (item.HasValue ? item.Value : string.Empty)
                                            });
          }
          // The pair list is stored on the element as the data-sentencevalues attribute,
          // serialized by the helper for use inside an HTML attribute.
          _lblComplianceWorksQualityLabel.Attributes["data-sentencevalues"] =
          JsonHelper.SerializeToHtmlAttribute(sentenceValues);
        }
      }
    }
    // ***
    // ***
    public virtual void InitializeComplianceWorksQualityRowCell3Element()
    {
      // This is the validation cell of the quality row, styled "Validation". It takes
      // _trComplianceWorksQualityRow as its parent, so that row field must already be set or the
      // parent stays null.
      if (_trComplianceWorksQualityRowTdCell3 == null) {
        _trComplianceWorksQualityRowTdCell3 = new MVCViewTableCell(null)
        {
          Controller = this,
          Id = "trComplianceWorksQualityRow_tdCell3",
          CssClass = "Validation",
          ParentElement = _trComplianceWorksQualityRow
        };
      }
    }
    // ***
    // ***
    public virtual void InitializeComplianceWorksPercentageRowElement()
    {
      if (_trComplianceWorksPercentageRow == null) {
        // IsVisible is a delegate, so the condition is checked whenever visibility is read. The
        // row shows only when Warranties, Compliance and ComplianceWorksQuality all hold true and
        // WarrantiesByLotsGroupsStages either has no value or holds something other than true. For
        // example, with the first three true and no lots/groups/stages value, the ternary yields
        // true and the row shows; if that value is true, the row is hidden.
        _trComplianceWorksPercentageRow = new MVCViewTableRow(null)
        {
          Controller = this,
          Id = "trComplianceWorksPercentageRow",
          IsVisible = new DelegateValueWrapper<bool?>(()=>{return ((Model.ContractDetail.Value.FinancialSettings.Value.Warranties.HasValue && Model.ContractDetail.Value.FinancialSettings.Value.Warranties != null) 
 && Model.ContractDetail.Value.FinancialSettings.Value.Warranties.Value==true 
 && (Model.ContractDetail.Value.FinancialSettings.Value.Compliance.HasValue && Model.ContractDetail.Value.FinancialSettings.Value.Compliance != null) 
 && Model.ContractDetail.Value.FinancialSettings.Value.Compliance.Value==true 
 && (Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWorksQuality.HasValue && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWorksQuality != null) 
 && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWorksQuality.Value==true 
 && ((Model.ContractDetail.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.HasValue)
 ? Model.ContractDetail.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.Value.Value!=true : true))
 ? true : false;}),
          ParentElement = _fdsWarrantiesSectionP2GenTblFinancialSettingsWarrantiesTable
        };
        // The collection is created before the children so the Add calls have a target. The Add
        // order fixes the column order: empty label cell, radio button cell, percentage field
        // cell, start-date label, start-date field and validation cell.
        _trComplianceWorksPercentageRow.Cells = new MVCViewTableCellCollection();
        // Each child initializer runs after the row field is assigned, so every cell's
        // ParentElement points at this row.
        InitializeComplianceWorksPercentageRowEmptyCell1Element();
        _trComplianceWorksPercentageRow.Cells.Add(_trComplianceWorksPercentageRowTdEmptyCell1);
        InitializeComplianceWorksPercentageRBCellElement();
        _trComplianceWorksPercentageRow.Cells.Add(_tdComplianceWorksPercentageRBCell);
        InitializeComplianceWorksPercentageFieldCellElement();
        _trComplianceWorksPercentageRow.Cells.Add(_tdComplianceWorksPercentageFieldCell);
        InitializeComplianceWorksStartDateLabelCellElement();
        _trComplianceWorksPercentageRow.Cells.Add(_tdComplianceWorksStartDateLabelCell);
        InitializeComplianceWorksStartDateFieldCellElement();
        _trComplianceWorksPercentageRow.Cells.Add(_tdComplianceWorksStartDateFieldCell);
        InitializeComplianceWorksPercentageRowCell3Element();
        _trComplianceWorksPercentageRow.Cells.Add(_trComplianceWorksPercentageRowTdCell3);
      }
    }
    // ***
    // ***
    public virtual void InitializeComplianceWorksPercentageRowEmptyCell1Element()
    {
      // First column of the percentage row: a cell with the "Label" class and no child elements.
      if (_trComplianceWorksPercentageRowTdEmptyCell1 == null) {
        _trComplianceWorksPercentageRowTdEmptyCell1 = new MVCViewTableCell(null)
        {
          Controller = this,
          Id = "trComplianceWorksPercentageRow_tdEmptyCell1",
          CssClass = "Label",
          ParentElement = _trComplianceWorksPercentageRow
        };
      }
    }
    // ***
    // ***
    public virtual void InitializeComplianceWorksPercentageRBCellElement()
    {
      // This cell wraps a fixed-width div that in turn holds the percentage radio button; the div
      // is added only after its initializer has run.
      if (_tdComplianceWorksPercentageRBCell == null) {
        _tdComplianceWorksPercentageRBCell = new MVCViewTableCell(null)
        {
          Controller = this,
          Id = "tdComplianceWorksPercentageRBCell",
          ParentElement = _trComplianceWorksPercentageRow
        };
        _tdComplianceWorksPercentageRBCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        InitializeComplianceWorksPercentageRBCellComplianceWorksPercentageRBDivElement();
        _tdComplianceWorksPercentageRBCell.ChildElements.Add(_tdComplianceWorksPercentageRBCellDivComplianceWorksPercentageRBDiv);
      }
    }
    // ***
    // ***
    public virtual void InitializeComplianceWorksPercentageRBCellComplianceWorksPercentageRBDivElement()
    {
      if (_tdComplianceWorksPercentageRBCellDivComplianceWorksPercentageRBDiv == null) {
        // The wrapper div is pinned to 160px wide and parented to the radio button cell created
        // just above.
        _tdComplianceWorksPercentageRBCellDivComplianceWorksPercentageRBDiv = new MVCViewDiv(null)
        {
          Controller = this,
          Id = "tdComplianceWorksPercentageRBCell_divComplianceWorksPercentageRBDiv",
          Width = new Unit("160px"),
          ParentElement = _tdComplianceWorksPercentageRBCell
        };
        _tdComplianceWorksPercentageRBCellDivComplianceWorksPercentageRBDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        InitializeComplianceWorksPercentageRBCellComplianceWorksPercentageRBDivComplianceWorksPercentageRBElement();
        _tdComplianceWorksPercentageRBCellDivComplianceWorksPercentageRBDiv.ChildElements.Add(_tdComplianceWorksPercentageRBCellDivComplianceWorksPercentageRBDivRdbComplianceWorksPercentageRB);
      }
    }
    // ***
    // ***
    public virtual void InitializeComplianceWorksPercentageRBCellComplianceWorksPercentageRBDivComplianceWorksPercentageRBElement()
    {
      if (_tdComplianceWorksPercentageRBCellDivComplianceWorksPercentageRBDivRdbComplianceWorksPercentageRB == null) {
        StringValueWrapper tmp_0 = new StringValueWrapper("% of contract value");
        // The radio button reads ComplianceWorksPercentageCheck through its ValueNode delegate, so
        // it reflects the current model rather than a copy. It is created disabled, carries the
        // fixed string value "true", and is grouped by the name ComplianceWorksPercentageRB.
        _tdComplianceWorksPercentageRBCellDivComplianceWorksPercentageRBDivRdbComplianceWorksPercentageRB = new MVCViewRadioButton("Community.Tendering.ContractDetailView.tdComplianceWorksPercentageRBCell_divComplianceWorksPercentageRBDiv_rdbComplianceWorksPercentageRB")
        {
          Controller = this,
          Id = "tdComplianceWorksPercentageRBCell_divComplianceWorksPercentageRBDiv_rdbComplianceWorksPercentageRB",
          Name = "ComplianceWorksPercentageRB",
          ValueNode = ()=>{return Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWorksPercentageCheck;},
          IsEnabled = false,
          ParentElement = _tdComplianceWorksPercentageRBCellDivComplianceWorksPercentageRBDiv,
          HelpText = tmp_0,
          Title = tmp_0,
          Text = tmp_0,
          Value = new StringValueWrapper("true")
        };
        // This is the same sentence-value flattening as for the label, applied to the radio
        // button's text.
        if (_tdComplianceWorksPercentageRBCellDivComplianceWorksPercentageRBDivRdbComplianceWorksPercentageRB.Text is StringFormatValueWrapper) {
          var sentenceValues = new List<object>();
          var concreteValue = _tdComplianceWorksPercentageRBCellDivComplianceWorksPercentageRBDivRdbComplianceWorksPercentageRB.Text as StringFormatValueWrapper;
          foreach (var item in concreteValue.Values) {
            sentenceValues.Add(new
            {
              valueName = "",
              value = (item.HasValue ? item.Value : string.Empty)
                                            });
          }
          _tdComplianceWorksPercentageRBCellDivComplianceWorksPercentageRBDivRdbComplianceWorksPercentageRB.Attributes["data-sentencevalues"] =
          JsonHelper.SerializeToHtmlAttribute(sentenceValues);
        }
        // The model node is linked back to this control only when ContractDetail and
        // FinancialSettings both have values and the check node exists and is enabled; otherwise
        // no NodeId is assigned.
        if (Model.ContractDetail.HasValue && Model.ContractDetail.Value.FinancialSettings.HasValue 
 && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWorksPercentageCheck != null 
 && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWorksPercentageCheck.IsEnabled) {
          // The identifier wraps the check node and is named with the radio button's Id. This ties
          // the model node to the rendered control's identifier.
          var nodeId = new MVCViewElementNodeIdentifier(Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWorksPercentageCheck);
          nodeId.Name = "tdComplianceWorksPercentageRBCell_divComplianceWorksPercentageRBDiv_rdbComplianceWorksPercentageRB";
          Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWorksPercentageCheck.NodeId = nodeId;
        }
      }
    }
    // ***
    // ***
    public virtual void InitializeComplianceWorksPercentageFieldCellElement()
    {
      // The field cell holds the percentage box. The box is added only after
      // InitializeComplianceWorksPercentageFieldElement has filled
      // _nbxComplianceWorksPercentageField, and it gets this cell as its parent.
      if (_tdComplianceWorksPercentageFieldCell == null) {
        _tdComplianceWorksPercentageFieldCell = new MVCViewTableCell(null)
        {
          Controller = this,
          Id = "tdComplianceWorksPercentageFieldCell",
          ParentElement = _trComplianceWorksPercentageRow
        };
        _tdComplianceWorksPercentageFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        InitializeComplianceWorksPercentageFieldElement();
        _tdComplianceWorksPercentageFieldCell.ChildElements.Add(_nbxComplianceWorksPercentageField);
      }
    }
    // ***
    #endregion
  }
}
