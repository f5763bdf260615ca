/*
 * Builds parts of the contract detail view's element tree on demand: the validation cell of one
 * row, and the row for the compliance percentage with its cells, a disabled radio button and a
 * field cell. Each initializer creates its element only while its backing field is null, then sets
 * the controller, id and parent element. Container initializers create a child collection, call
 * the child's initializer, then add the child's field. The parent field is assigned before any
 * child initializer runs, so each child's ParentElement picks up the new parent rather than null.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels.Data;
using Fenlalio.CommonLibrary.MetaModels.Validation;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ExtensionMethods;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Messages;
using Fenlalio.Translator.Services;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
  public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractDetailViewModel>
  {
    public virtual void InitializeComplianceContractRowCell3Element()
    {
      // The null check makes repeated calls harmless: an existing cell is kept as is and its
      // parent is not updated again.
      if (_trComplianceContractRowTdCell3 == null)
      {
        // ParentElement is read from _trComplianceContractRow at this moment, so it is null if
        // that row has not been built yet.
        _trComplianceContractRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
        {
          Controller = this,
          Id = "trComplianceContractRow_tdCell3",
          CssClass = "Validation",
          ParentElement = _trComplianceContractRow
        };
      }
    }

    public virtual void InitializeComplianceContractPercentageRowElement()
    {
      if (_trComplianceContractPercentageRow == null)
      {
        // IsVisible is a delegate, so the model is read each time visibility is evaluated, not
        // when the row is built. The row is visible only when Warranties, Compliance and
        // ComplianceContract are all set to true and WarrantiesByLotsGroupsStages is not true. For
        // example, with all three flags true and the by-lots flag unset, the row shows; if the
        // by-lots flag becomes true, or any of the three flags has no value, the row is hidden.
        _trComplianceContractPercentageRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow
          (
            null
          )
        {
          Controller = this,
          Id = "trComplianceContractPercentageRow",
          IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => (!(Model.ContractDetail.Value.FinancialSettings.Value.Warranties.HasValue && Model.ContractDetail.Value.FinancialSettings.Value.Warranties.Value == true &&
                                 Model.ContractDetail.Value.FinancialSettings.Value.Compliance.HasValue && Model.ContractDetail.Value.FinancialSettings.Value.Compliance.Value == true &&
                                 Model.ContractDetail.Value.FinancialSettings.Value.ComplianceContract.HasValue && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceContract.Value == true &&
                                 !(Model.ContractDetail.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.HasValue && Model.ContractDetail.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.Value.Value))) ? false : true),
          ParentElement = _fdsWarrantiesSectionP2GenTblFinancialSettingsWarrantiesTable
        };
        // The order of the Add calls fixes the column order: an empty label cell, the radio cell,
        // the percentage field, the start date label, the start date field, and the validation
        // cell last.
        _trComplianceContractPercentageRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
        // _trComplianceContractPercentageRow is already assigned at this point, so each cell built
        // below takes this row as its parent.
        InitializeComplianceContractPercentageRowEmptyCell1Element();
        _trComplianceContractPercentageRow.Cells.Add(_trComplianceContractPercentageRowTdEmptyCell1);
        InitializeComplianceContractPercentageRBCellElement();
        _trComplianceContractPercentageRow.Cells.Add(_tdComplianceContractPercentageRBCell);
        InitializeComplianceContractPercentageFieldCellElement();
        _trComplianceContractPercentageRow.Cells.Add(_tdComplianceContractPercentageFieldCell);
        InitializeComplianceContractStartDateLabelCellElement();
        _trComplianceContractPercentageRow.Cells.Add(_tdComplianceContractStartDateLabelCell);
        InitializeComplianceContractStartDateFieldCellElement();
        _trComplianceContractPercentageRow.Cells.Add(_tdComplianceContractStartDateFieldCell);
        InitializeComplianceContractPercentageRowCell3Element();
        _trComplianceContractPercentageRow.Cells.Add(_trComplianceContractPercentageRowTdCell3);
      }
    }

    public virtual void InitializeComplianceContractPercentageRowEmptyCell1Element()
    {
      if (_trComplianceContractPercentageRowTdEmptyCell1 == null)
      {
        // This empty cell holds the label column's place in the row, so the later cells line up
        // under the row's other columns.
        _trComplianceContractPercentageRowTdEmptyCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
        {
          Controller = this,
          Id = "trComplianceContractPercentageRow_tdEmptyCell1",
          CssClass = "Label",
          ParentElement = _trComplianceContractPercentageRow
        };
      }
    }

    public virtual void InitializeComplianceContractPercentageRBCellElement()
    {
      if (_tdComplianceContractPercentageRBCell == null)
      {
        _tdComplianceContractPercentageRBCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
        {
          Controller = this,
          Id = "tdComplianceContractPercentageRBCell",
          ParentElement = _trComplianceContractPercentageRow
        };
        // ChildContainerUIElement
        _tdComplianceContractPercentageRBCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
        // The cell field is set before this call, so the div built here gets this cell as its
        // parent.
        InitializeComplianceContractPercentageRBCellComplianceContractPercentageRBDivElement();
        _tdComplianceContractPercentageRBCell.ChildElements.Add(_tdComplianceContractPercentageRBCellDivComplianceContractPercentageRBDiv);
      }
    }

    public virtual void InitializeComplianceContractPercentageRBCellComplianceContractPercentageRBDivElement()
    {
      if (_tdComplianceContractPercentageRBCellDivComplianceContractPercentageRBDiv == null)
      {
        // The div is given a fixed width of 160px so the radio button's text is laid out in a
        // column of constant width.
        _tdComplianceContractPercentageRBCellDivComplianceContractPercentageRBDiv = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv
        {
          Controller = this,
          Id = "tdComplianceContractPercentageRBCell_divComplianceContractPercentageRBDiv",
          Width = new Unit("160px"),
          ParentElement = _tdComplianceContractPercentageRBCell
        };
        // ChildContainerUIElement
        _tdComplianceContractPercentageRBCellDivComplianceContractPercentageRBDiv.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
        InitializeComplianceContractPercentageRBCellComplianceContractPercentageRBDivComplianceContractPercentageRBElement();
        _tdComplianceContractPercentageRBCellDivComplianceContractPercentageRBDiv.ChildElements.Add(_tdComplianceContractPercentageRBCellDivComplianceContractPercentageRBDivRdbComplianceContractPercentageRB);
      }
    }

    public virtual void InitializeComplianceContractPercentageRBCellComplianceContractPercentageRBDivComplianceContractPercentageRBElement()
    {
      if (_tdComplianceContractPercentageRBCellDivComplianceContractPercentageRBDivRdbComplianceContractPercentageRB == null)
      {
        // One wrapper instance serves as the help text, title and visible text of the radio
        // button.
        var __stringvv1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("% of contract value");
        // ValueNode is a lambda that binds the button to ComplianceContractPercentageCheck when it
        // is evaluated. IsEnabled is false, so the user cannot change it. The button's own value
        // is the string "true".
        _tdComplianceContractPercentageRBCellDivComplianceContractPercentageRBDivRdbComplianceContractPercentageRB = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButton("Community.Tendering.ContractDetailView.tdComplianceContractPercentageRBCell_divComplianceContractPercentageRBDiv_rdbComplianceContractPercentageRB")
        {
          Controller = this,
          Id = "tdComplianceContractPercentageRBCell_divComplianceContractPercentageRBDiv_rdbComplianceContractPercentageRB",
          Name = "ComplianceContractPercentageRB",
          ValueNode = () => Model.ContractDetail.Value.FinancialSettings.Value.ComplianceContractPercentageCheck,
          IsEnabled = false,
          ParentElement = _tdComplianceContractPercentageRBCellDivComplianceContractPercentageRBDiv,
          HelpText = __stringvv1,
          Title = __stringvv1,
          Text = __stringvv1,
          Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("true")
        };
        // This branch runs only when Text is a StringFormatValueWrapper. Each entry in its Values
        // becomes an object with empty content and that entry's text, or empty text if the entry
        // has no value. For example, values "5" and an empty entry give
        // [{content:"",text:"5"},{content:"",text:""}], which is serialized into the
        // data-sentencevalues attribute.
        if (_tdComplianceContractPercentageRBCellDivComplianceContractPercentageRBDivRdbComplianceContractPercentageRB.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
        {
          var sentenceValueList = new List<object>();
          var stringF = _tdComplianceContractPercentageRBCellDivComplianceContractPercentageRBDivRdbComplianceContractPercentageRB.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
          foreach (var item in stringF.Values)
          {
            sentenceValueList.Add(new
            {
              content = string.Empty,
              text = item.HasValue ? item.Value : string.Empty
            });
          }
          _tdComplianceContractPercentageRBCellDivComplianceContractPercentageRBDivRdbComplianceContractPercentageRB.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValueList); ;
        }
        // Every link in the model path is checked first: the contract detail and the financial
        // settings must have values, and the check node must exist and be enabled. If any of these
        // fails, no node id is assigned and the element is still built.
        if (Model.ContractDetail.HasValue && Model.ContractDetail.Value.FinancialSettings.HasValue && !object.ReferenceEquals(Model.ContractDetail.Value.FinancialSettings.Value.ComplianceContractPercentageCheck, null) && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceContractPercentageCheck.IsEnabled)
        {
          // The identifier wraps the model node itself and is given the same string as the radio
          // button's Id, which links that model node to this element.
          MVCViewElementNodeIdentifier
                                        __nodeIdDummy = new MVCViewElementNodeIdentifier(Model.ContractDetail.Value.FinancialSettings.Value.ComplianceContractPercentageCheck);
          __nodeIdDummy.Name = "tdComplianceContractPercentageRBCell_divComplianceContractPercentageRBDiv_rdbComplianceContractPercentageRB";
// Writing NodeId changes the model node, not the view element, so it lasts as long as the model
// does.
Model.ContractDetail.Value.FinancialSettings.Value.ComplianceContractPercentageCheck.NodeId = __nodeIdDummy;        }
      }
    }

    public virtual void InitializeComplianceContractPercentageFieldCellElement()
    {
      if (_tdComplianceContractPercentageFieldCell == null)
      {
        // The field cell has no CSS class, unlike the label and validation cells in this file.
        _tdComplianceContractPercentageFieldCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
        {
          Controller = this,
          Id = "tdComplianceContractPercentageFieldCell",
          ParentElement = _trComplianceContractPercentageRow
        };
        // ChildContainerUIElement
        _tdComplianceContractPercentageFieldCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
        // The field's initializer runs only after the cell field is assigned, and
        // _nbxComplianceContractPercentageField becomes the cell's only child.
        InitializeComplianceContractPercentageFieldElement();
        _tdComplianceContractPercentageFieldCell.ChildElements.Add(_nbxComplianceContractPercentageField);
      }
    }
  }
}
