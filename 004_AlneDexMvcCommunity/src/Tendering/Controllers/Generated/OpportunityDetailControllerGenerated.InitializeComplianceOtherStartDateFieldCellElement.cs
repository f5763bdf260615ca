/*
 * Builds, on first call, part of the view tree for the compliance section of the financial
 * settings table: a cell holding a read-only date box, a validation cell, a row whose visibility
 * follows several model flags, and that row's cells and inner div. Each initializer checks its
 * backing field for null, creates the element with a reference to its parent field, then runs its
 * children's initializers and adds the results to its child or cell collection. Parents are read
 * from their fields when a child is constructed, so if a parent's field is still null at that
 * moment, the child's ParentElement stays null.
 */
using System;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Common.Configuration;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Common.CommonDataModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /*
     *  DO NOT MODIFY - Generator Created 
    */
    public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<OpportunityDetailModel>
    {
        #region Element Initializers
        public virtual void InitializeComplianceOtherStartDateFieldCellElement()
        {
			// The null check makes repeat calls reuse the first cell, so its children are created
			// and added only once.
			if (_tdComplianceOtherStartDateFieldCell == null)
			{
				_tdComplianceOtherStartDateFieldCell = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tdComplianceOtherStartDateFieldCell",
					ParentElement = _trComplianceOtherPercentageRow
				};
				_tdComplianceOtherStartDateFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The box's initializer runs before Add so that the collection receives the
				// constructed box; if the box already exists, the existing instance is added.
				InitializeComplianceOtherStartDateBoxElement();
				_tdComplianceOtherStartDateFieldCell.ChildElements.Add(_dtmbComplianceOtherStartDateBox);
			}

        }

        public virtual void InitializeComplianceOtherStartDateBoxElement()
        {
			if (_dtmbComplianceOtherStartDateBox == null)
			{
				// One wrapper instance is shared by HelpText and Title, so both always show the
				// same text.
				var toolTipExpression = new StringValueWrapper("");
				// ValueNode is a delegate that reads the model each time it is called, whereas
				// Value and TimeZoneCode are read once here; IsEnabled is false whatever the model
				// says.
				_dtmbComplianceOtherStartDateBox = new MVCViewDateTimeBox("Community.Tendering.OpportunityDetail.dtmbComplianceOtherStartDateBox")
				{
					Controller = this, 
					Id = "dtmbComplianceOtherStartDateBox", 
					Name = "dtmbComplianceOtherStartDateBox", 
					ValueNode = () => Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherStartDate, 
					IsEnabled = false,
					ParentElement = _tdComplianceOtherStartDateFieldCell, 
					HelpText = toolTipExpression, 
					Title = toolTipExpression, 
					Value = Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherStartDate, 
					TimeZoneCode = Model.CurrentNotice.Value.TimeZone
				};
				// The label is taken from its field as it is now; if the label has not been
				// initialized yet, AssociatedLabel is null.
				_dtmbComplianceOtherStartDateBox.AssociatedLabel = _lblComplianceOtherStartDateLabel;
				// ValidateWorkingHours is evaluated once at construction and wrapped, so later
				// model changes do not update this flag; the string names the model path of the
				// date.
				_dtmbComplianceOtherStartDateBox.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbComplianceOtherStartDateBox, "Model_CurrentNotice_FinancialSettings_ComplianceOtherStartDate"));
				// These checks guard only the node identifier block, which is skipped when the
				// notice, its financial settings or the date node is absent.
				if (Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.FinancialSettings.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherStartDate != null)
				{
					// Only an enabled date node gets an identifier; a disabled one keeps whatever
					// NodeId it already had.
					if (Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherStartDate.IsEnabled)
					{
						var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherStartDate);
						// The "_txt" suffix gives the identifier a name distinct from the box's
						// own Name.
						nodeIdentifier.Name = "dtmbComplianceOtherStartDateBox_txt";
						nodeIdentifier.Label = new StringValueWrapper("Warranty Start Date");
						nodeIdentifier.SentenceCode = new StringValueWrapper("Community.Tendering.OpportunityDetail.lblComplianceOtherStartDateLabel");
						Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherStartDate.NodeId = nodeIdentifier;
					}
				}
			}

        }

        public virtual void InitializeComplianceOtherPercentageRowCell3Element()
        {
			if (_trComplianceOtherPercentageRowTdCell3 == null)
			{
				// This cell has no children; it only carries the "Validation" style in the last
				// column of the percentage row.
				_trComplianceOtherPercentageRowTdCell3 = new MVCViewTableCell()
				{
					Controller = this, 
					Id = "trComplianceOtherPercentageRow_tdCell3", 
					CssClass = "Validation", 
					ParentElement = _trComplianceOtherPercentageRow
				};
			}

        }

        public virtual void InitializeComplianceOtherValueRowElement()
        {
			if (_trComplianceOtherValueRow == null)
			{
				// IsVisible is a delegate evaluated on demand: the row shows only when Warranties,
				// Compliance and ComplianceOther each have a value and are true, and
				// WarrantiesByLotsGroupsStages either has no value or is false. For example, with
				// all three true and WarrantiesByLotsGroupsStages true the row is hidden; with the
				// last one unset it is shown.
				_trComplianceOtherValueRow = new MVCViewTableRow()
				{
					Controller = this, 
					Id = "trComplianceOtherValueRow", 
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.Warranties != null ? Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.Value.Value ? Model.CurrentNotice.Value.FinancialSettings.Value.Compliance.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.Compliance != null ? Model.CurrentNotice.Value.FinancialSettings.Value.Compliance.Value.Value ? Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOther.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOther != null ? Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOther.Value.Value ? Model.CurrentNotice.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.HasValue ? !Model.CurrentNotice.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.Value.Value : true : false : false : false : false : false : false),
					ParentElement = _tblFinancialSettingsTable
				};
				// The order of the Add calls fixes the column order: empty label cell, radio cell,
				// value field, end date label, end date field, then the validation cell.
				_trComplianceOtherValueRow.Cells = new MVCViewTableCellCollection();
				InitializeComplianceOtherValueRowEmptyCell1Element();
				_trComplianceOtherValueRow.Cells.Add(_trComplianceOtherValueRowTdEmptyCell1);
				InitializeComplianceOtherValueRBCellElement();
				_trComplianceOtherValueRow.Cells.Add(_tdComplianceOtherValueRBCell);
				InitializeComplianceOtherValueFieldCellElement();
				_trComplianceOtherValueRow.Cells.Add(_tdComplianceOtherValueFieldCell);
				InitializeComplianceOtherEndDateLabelCellElement();
				_trComplianceOtherValueRow.Cells.Add(_tdComplianceOtherEndDateLabelCell);
				InitializeComplianceOtherEndDateFieldCellElement();
				_trComplianceOtherValueRow.Cells.Add(_tdComplianceOtherEndDateFieldCell);
				InitializeComplianceOtherValueRowCell3Element();
				_trComplianceOtherValueRow.Cells.Add(_trComplianceOtherValueRowTdCell3);
			}

        }

        public virtual void InitializeComplianceOtherValueRowEmptyCell1Element()
        {
			if (_trComplianceOtherValueRowTdEmptyCell1 == null)
			{
				// An empty cell styled "Label" keeps the first column aligned with label cells in
				// other rows.
				_trComplianceOtherValueRowTdEmptyCell1 = new MVCViewTableCell()
				{
					Controller = this, 
					Id = "trComplianceOtherValueRow_tdEmptyCell1", 
					CssClass = "Label", 
					ParentElement = _trComplianceOtherValueRow
				};
			}

        }

        public virtual void InitializeComplianceOtherValueRBCellElement()
        {
			if (_tdComplianceOtherValueRBCell == null)
			{
				_tdComplianceOtherValueRBCell = new MVCViewTableCell()
				{
					Controller = this, 
					Id = "tdComplianceOtherValueRBCell", 
					ParentElement = _trComplianceOtherValueRow
				};
				// The collection must exist before the div's initializer result is added to it.
				_tdComplianceOtherValueRBCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeComplianceOtherValueRBCellComplianceOtherValueRBDivElement();
				_tdComplianceOtherValueRBCell.ChildElements.Add(_tdComplianceOtherValueRBCellDivComplianceOtherValueRBDiv);
			}

        }

        public virtual void InitializeComplianceOtherValueRBCellComplianceOtherValueRBDivElement()
        {
			if (_tdComplianceOtherValueRBCellDivComplianceOtherValueRBDiv == null)
			{
				// The div is fixed at 160 pixels wide using a System.Web Unit.
				_tdComplianceOtherValueRBCellDivComplianceOtherValueRBDiv = new MVCViewDiv()
				{
					Controller = this, 
					Id = "tdComplianceOtherValueRBCell_divComplianceOtherValueRBDiv", 
					Width = new System.Web.UI.WebControls.Unit("160px"), 
					ParentElement = _tdComplianceOtherValueRBCell
				};
				_tdComplianceOtherValueRBCellDivComplianceOtherValueRBDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The radio button element is created first so that the Add call below receives
				// it.
				InitializeComplianceOtherValueRBCellComplianceOtherValueRBDivComplianceOtherValueRBElement();
				_tdComplianceOtherValueRBCellDivComplianceOtherValueRBDiv.ChildElements.Add(_tdComplianceOtherValueRBCellDivComplianceOtherValueRBDivRdbComplianceOtherValueRB);
			}

        }
        #endregion
    }
}
