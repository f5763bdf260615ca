/*
 * Lazily builds part of the contract detail view's element tree: a quality-of-service label, a
 * validation cell, and a compliance-service percentage row with its cells, radio button wrapper
 * and radio button. Each Initialize method creates its element only while the backing field is
 * null, so repeated calls reuse the first instance. Each element gets this controller, a fixed Id
 * and a parent element. Container methods assign their own field first, then call each child's
 * initializer and add the child, so the child's ParentElement points at a parent that already
 * exists. The percentage row's visibility and the radio button's value are lambdas over the model,
 * so they are read when used, not when built.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using StarterSTSLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Controllers;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase <ContractDetailViewModel>
    {

        
        /// <summary>
        /// Creates the label once and uses one text wrapper for help text, title and displayed
        /// text, so all three always show the same string.
        /// </summary>
        public virtual void InitializeComplianceServiceQualityLabelElement ()
        {
            if (_lblComplianceServiceQualityLabel == null)
            {
                var lblComplianceServiceQualityLabelTextValueWrapper = new StringValueWrapper("Quality of Service");
				_lblComplianceServiceQualityLabel = new MVCViewLabel ("Community.Tendering.ContractDetailView.lblComplianceServiceQualityLabel") {
					Controller = this,
					Id = "lblComplianceServiceQualityLabel",
					ParentElement = _tdComplianceServiceQualityFieldCell,
					HelpText = lblComplianceServiceQualityLabelTextValueWrapper,
					Title = lblComplianceServiceQualityLabelTextValueWrapper,
					Text = lblComplianceServiceQualityLabelTextValueWrapper,
				};
				// Runs only when the label text is a format wrapper. Each format value becomes a
				// pair with an empty name and the value, or an empty string when the value has
				// none. The list is written to the data-sentencevalues HTML attribute as JSON. For
				// example, two values where only the first is set give
				// [{name:"",value:v1},{name:"",value:""}].
				if (_lblComplianceServiceQualityLabel.Text is StringFormatValueWrapper lblComplianceServiceQualityLabelTextStringFormatValueWrapper) {
					var lblComplianceServiceQualityLabelTextSentenceValues = new List<Object> ();
					foreach (var lblComplianceServiceQualityLabelTextValueWrapperFormatValueWrapper in lblComplianceServiceQualityLabelTextStringFormatValueWrapper.Values)
					{ 
					    lblComplianceServiceQualityLabelTextSentenceValues.Add (new { name=string.Empty, value=lblComplianceServiceQualityLabelTextValueWrapperFormatValueWrapper.HasValue ? lblComplianceServiceQualityLabelTextValueWrapperFormatValueWrapper.Value : string.Empty});
					}
					_lblComplianceServiceQualityLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute (lblComplianceServiceQualityLabelTextSentenceValues);
				}
			}
        }
        
        /// <summary>
        /// Builds the quality row's third cell. Its "Validation" CSS class styles it as the
        /// validation column, and it has no child elements here.
        /// </summary>
        public virtual void InitializeComplianceServiceQualityRowCell3Element ()
        {
            if (_trComplianceServiceQualityRowTdCell3 == null)
            {
				_trComplianceServiceQualityRowTdCell3 = new MVCViewTableCell(null) {
					Controller = this,
					Id = "trComplianceServiceQualityRow_tdCell3",
					CssClass = "Validation",
					ParentElement = _trComplianceServiceQualityRow,
				};
			}
        }
        
        /// <summary>
        /// Builds the percentage row and its six cells. The row is assigned before any cell
        /// initializer runs, because each cell takes this row as its ParentElement.
        /// </summary>
        public virtual void InitializeComplianceServicePercentageRowElement ()
        {
            if (_trComplianceServicePercentageRow == null)
            {
				// The row is visible only when Warranties, Compliance and ComplianceServiceQuality
				// all have values and all are true. WarrantiesByLotsGroupsStages must also be
				// unset or false. For example, with all three flags true, an unset
				// WarrantiesByLotsGroupsStages shows the row and a true one hides it. Any of the
				// three flags being unset also hides the row.
				_trComplianceServicePercentageRow = new MVCViewTableRow(null) {
					Controller = this,
					Id = "trComplianceServicePercentageRow",
					IsVisible = new DelegateValueWrapper<bool?>(() => (Model.ContractDetail.Value.FinancialSettings.Value.Warranties.HasValue && Model.ContractDetail.Value.FinancialSettings.Value.Warranties.Value.Value && Model.ContractDetail.Value.FinancialSettings.Value.Compliance.HasValue && Model.ContractDetail.Value.FinancialSettings.Value.Compliance.Value.Value && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceServiceQuality.HasValue && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceServiceQuality.Value.Value == true  && (Model.ContractDetail.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.HasValue ? !Model.ContractDetail.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.Value.Value : true))),
					ParentElement = _fdsWarrantiesSectionP2GenTblFinancialSettingsWarrantiesTable,
				};
				// The order of the Add calls sets the column order: empty label cell, radio button
				// cell, percentage field, start date label, start date field, then the validation
				// cell. Each child is initialized just before it is added, so the field it adds is
				// never still null.
				_trComplianceServicePercentageRow.Cells = new MVCViewTableCellCollection();
				InitializeComplianceServicePercentageRowEmptyCell1Element ();
				_trComplianceServicePercentageRow.Cells.Add (_trComplianceServicePercentageRowTdEmptyCell1);
				InitializeComplianceServicePercentageRBCellElement ();
				_trComplianceServicePercentageRow.Cells.Add (_tdComplianceServicePercentageRBCell);
				InitializeComplianceServicePercentageFieldCellElement ();
				_trComplianceServicePercentageRow.Cells.Add (_tdComplianceServicePercentageFieldCell);
				InitializeComplianceServiceStartDateLabelCellElement ();
				_trComplianceServicePercentageRow.Cells.Add (_tdComplianceServiceStartDateLabelCell);
				InitializeComplianceServiceStartDateFieldCellElement ();
				_trComplianceServicePercentageRow.Cells.Add (_tdComplianceServiceStartDateFieldCell);
				InitializeComplianceServicePercentageRowCell3Element ();
				_trComplianceServicePercentageRow.Cells.Add (_trComplianceServicePercentageRowTdCell3);
			}
        }
        
        /// <summary>
        /// Holds the first column as an empty cell with the "Label" class, so the percentage
        /// controls line up under the columns of other rows.
        /// </summary>
        public virtual void InitializeComplianceServicePercentageRowEmptyCell1Element ()
        {
            if (_trComplianceServicePercentageRowTdEmptyCell1 == null)
            {
				_trComplianceServicePercentageRowTdEmptyCell1 = new MVCViewTableCell(null) {
					Controller = this,
					Id = "trComplianceServicePercentageRow_tdEmptyCell1",
					CssClass = "Label",
					ParentElement = _trComplianceServicePercentageRow,
				};
			}
        }
        
        /// <summary>
        /// Wraps the radio button cell's content in a div. The cell field is set before the div
        /// initializer runs, because the div uses it as its parent.
        /// </summary>
        public virtual void InitializeComplianceServicePercentageRBCellElement ()
        {
            if (_tdComplianceServicePercentageRBCell == null)
            {
				_tdComplianceServicePercentageRBCell = new MVCViewTableCell(null) {
					Controller = this,
					Id = "tdComplianceServicePercentageRBCell",
					ParentElement = _trComplianceServicePercentageRow,
				};
				_tdComplianceServicePercentageRBCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeComplianceServicePercentageRBCellComplianceServicePercentageRBDivElement ();
				_tdComplianceServicePercentageRBCell.ChildElements.Add (_tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDiv);
			}
        }
        
        public virtual void InitializeComplianceServicePercentageRBCellComplianceServicePercentageRBDivElement ()
        {
            if (_tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDiv == null)
            {
				// The fixed 160px width keeps the radio button and its text in a column of
				// constant width.
				_tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDiv = new MVCViewDiv(null) {
					Controller = this,
					Id = "tdComplianceServicePercentageRBCell_divComplianceServicePercentageRBDiv",
					Width = new Unit ("160px"),
					ParentElement = _tdComplianceServicePercentageRBCell,
				};
				_tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeComplianceServicePercentageRBCellComplianceServicePercentageRBDivComplianceServicePercentageRBElement ();
				_tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDiv.ChildElements.Add (_tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDivRdbComplianceServicePercentageRB);
			}
        }
        
        /// <summary>
        /// Builds a radio button that is always disabled and is bound through ValueNode to the
        /// model's ComplianceServicePercentageCheck. The Value "true" is the value this button
        /// stands for within the ComplianceServicePercentageRB group.
        /// </summary>
        public virtual void InitializeComplianceServicePercentageRBCellComplianceServicePercentageRBDivComplianceServicePercentageRBElement ()
        {
            if (_tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDivRdbComplianceServicePercentageRB == null)
            {
				var tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDivRdbComplianceServicePercentageRBTextValueWrapper = new StringValueWrapper("% of contract value");
				_tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDivRdbComplianceServicePercentageRB = new MVCViewRadioButton("Community.Tendering.ContractDetailView.tdComplianceServicePercentageRBCell_divComplianceServicePercentageRBDiv_rdbComplianceServicePercentageRB") {
					Controller = this,
					Id = "tdComplianceServicePercentageRBCell_divComplianceServicePercentageRBDiv_rdbComplianceServicePercentageRB",
					Name = "ComplianceServicePercentageRB",
					ValueNode = () => Model.ContractDetail.Value.FinancialSettings.Value.ComplianceServicePercentageCheck,
					IsEnabled = false,
					ParentElement = _tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDiv,
					HelpText = tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDivRdbComplianceServicePercentageRBTextValueWrapper,
					Title = tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDivRdbComplianceServicePercentageRBTextValueWrapper,
					Text = tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDivRdbComplianceServicePercentageRBTextValueWrapper,
					Value = new StringValueWrapper("true"),
				};
				// Same sentence-values step as for the label: format values go into
				// data-sentencevalues as JSON, and missing values become empty strings.
				if (_tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDivRdbComplianceServicePercentageRB.Text is StringFormatValueWrapper tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDivRdbComplianceServicePercentageRBTextStringFormatValueWrapper) {
					var tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDivRdbComplianceServicePercentageRBTextSentenceValues = new List<Object> ();
					foreach (var tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDivRdbComplianceServicePercentageRBTextValueWrapperFormatValueWrapper in tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDivRdbComplianceServicePercentageRBTextStringFormatValueWrapper.Values)
					{ 
					    tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDivRdbComplianceServicePercentageRBTextSentenceValues.Add (new { name=string.Empty, value=tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDivRdbComplianceServicePercentageRBTextValueWrapperFormatValueWrapper.HasValue ? tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDivRdbComplianceServicePercentageRBTextValueWrapperFormatValueWrapper.Value : string.Empty});
					}
					_tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDivRdbComplianceServicePercentageRB.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute (tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDivRdbComplianceServicePercentageRBTextSentenceValues);
				}
				// Gives the model node a NodeId carrying this radio button's Id, which links the
				// model value back to the element. This happens only when ContractDetail and
				// FinancialSettings have values and the check node exists and is enabled.
				// Otherwise the node keeps whatever NodeId it already had.
				if (Model.ContractDetail.HasValue && Model.ContractDetail.Value.FinancialSettings.HasValue && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceServicePercentageCheck != null && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceServicePercentageCheck.IsEnabled) {
					var tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDivRdbComplianceServicePercentageRBNodeIdentifier = new MVCViewElementNodeIdentifier(Model.ContractDetail.Value.FinancialSettings.Value.ComplianceServicePercentageCheck);
					tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDivRdbComplianceServicePercentageRBNodeIdentifier.Name = "tdComplianceServicePercentageRBCell_divComplianceServicePercentageRBDiv_rdbComplianceServicePercentageRB";
					Model.ContractDetail.Value.FinancialSettings.Value.ComplianceServicePercentageCheck.NodeId = tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDivRdbComplianceServicePercentageRBNodeIdentifier;
				}
			}
        }
        
        /// <summary>
        /// Builds the cell that holds the percentage input.
        /// InitializeComplianceServicePercentageFieldElement must set
        /// _nbxComplianceServicePercentageField before the Add, since the cell is assigned first to
        /// act as that field's parent.
        /// </summary>
        public virtual void InitializeComplianceServicePercentageFieldCellElement ()
        {
            if (_tdComplianceServicePercentageFieldCell == null)
            {
				_tdComplianceServicePercentageFieldCell = new MVCViewTableCell(null) {
					Controller = this,
					Id = "tdComplianceServicePercentageFieldCell",
					ParentElement = _trComplianceServicePercentageRow,
				};
				_tdComplianceServicePercentageFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeComplianceServicePercentageFieldElement ();
				_tdComplianceServicePercentageFieldCell.ChildElements.Add (_nbxComplianceServicePercentageField);
			}
        }
	}
}
