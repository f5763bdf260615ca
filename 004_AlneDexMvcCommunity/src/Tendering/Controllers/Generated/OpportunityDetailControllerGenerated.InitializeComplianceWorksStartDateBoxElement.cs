/*
 * Builds, on first use, part of the OpportunityDetail view's element tree: a read-only date box
 * for the compliance works start date, and the compliance works value table row with its cells and
 * a fixed-width div. Each initializer creates its element only while its backing field is null, so
 * later calls reuse the same instance. A parent is given through its field, so ParentElement is
 * whatever that field holds at call time. This is why each container is assigned to its field
 * before its child initializers run. The row's visibility is a delegate, so it is worked out from
 * the model each time it is read.
 */
#region Using directives

using System;
using System.Security;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using StringValueWrapper = Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper;
using BooleanValueWrapper = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper;
using ArchiveHelper = Fenlalio.CommonLibrary.MvcLib.Helpers.ArchiveHelper;
using MVCViewElementNodeIdentifier = Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier;
using ValueNodeBase = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase;
using MVCValidationSummary = Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCValidationSummary;

using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Controllers;

#endregion

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>Controller of the web module 'Community::Tendering::OpportunityDetail.xml'.</summary>
    public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<OpportunityDetailModel>
	{
		/// <summary>Initializes the dtmbComplianceWorksStartDateBox element based on the specifications in the web module. </summary>
        public virtual void InitializeComplianceWorksStartDateBoxElement()
        {
			// The same empty wrapper is used as both HelpText and Title.
			StringValueWrapper emptyText0 = new StringValueWrapper("");
			#region DTMBComplianceWorksStartDateBox
			
			// The null guard makes repeated calls harmless: the box and its NodeId wiring are set
			// up once per controller instance.
			if(_dtmbComplianceWorksStartDateBox == null)
			{
				// Value is read from the model now, while ValueNode is a delegate that is called
				// later. IsEnabled = false makes the box display-only. The time zone comes from
				// the current notice.
				_dtmbComplianceWorksStartDateBox = new MVCViewDateTimeBox("Community.Tendering.OpportunityDetail.dtmbComplianceWorksStartDateBox") {Controller = this, Id = "dtmbComplianceWorksStartDateBox", Name = "dtmbComplianceWorksStartDateBox", ValueNode = () => Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksStartDate, IsEnabled = false, ParentElement = _tdComplianceWorksStartDateFieldCell, HelpText = emptyText0, Title = emptyText0, Value = Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksStartDate, TimeZoneCode = Model.CurrentNotice.Value.TimeZone };
				_dtmbComplianceWorksStartDateBox.AssociatedLabel = _lblComplianceWorksStartDateLabel;
				// ValidateWorkingHours is called once, here, and its result is wrapped as a fixed
				// value. The string argument names the model path of the date.
				_dtmbComplianceWorksStartDateBox.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbComplianceWorksStartDateBox, "Model_CurrentNotice_FinancialSettings_ComplianceWorksStartDate"));
				// The NodeId is attached only when the notice and its financial settings both have
				// values, the date node is not null and the node is enabled. In any other case the
				// node keeps whatever NodeId it already had. ReferenceEquals checks for null
				// without using any overloaded == operator.
				if (Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.FinancialSettings.HasValue)
					if (!object.ReferenceEquals(Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksStartDate, null))
					{
						if (Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksStartDate.IsEnabled)
						{
							// The identifier links the model node to this box under the name with
							// the "_txt" suffix, a fixed label and a sentence code.
							MVCViewElementNodeIdentifier nodeIdentifierDtmbComplianceWorksStartDateBox = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksStartDate);
							nodeIdentifierDtmbComplianceWorksStartDateBox.Name = "dtmbComplianceWorksStartDateBox_txt";
							nodeIdentifierDtmbComplianceWorksStartDateBox.Label = new StringValueWrapper("Warranty Start Date");
							nodeIdentifierDtmbComplianceWorksStartDateBox.SentenceCode = new StringValueWrapper("Community.Tendering.OpportunityDetail.lblComplianceWorksStartDateLabel");
							Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksStartDate.NodeId = nodeIdentifierDtmbComplianceWorksStartDateBox;
						}
					}
			}
			#endregion
		}

		/// <summary>Initializes the trComplianceWorksPercentageRowTdCell3 element based on the specifications in the web module. </summary>
        public virtual void InitializeComplianceWorksPercentageRowCell3Element()
        {
			#region trComplianceWorksPercentageRow_tdCell3

			if (_trComplianceWorksPercentageRowTdCell3 == null)
			{
				// A cell with CssClass "Validation" and no children, placed at the end of the
				// percentage row.
				_trComplianceWorksPercentageRowTdCell3 = new MVCViewTableCell(null) {Controller = this, Id = "trComplianceWorksPercentageRow_tdCell3", CssClass = "Validation", ParentElement = _trComplianceWorksPercentageRow};
			} 
			#endregion
		}

		/// <summary>Initializes the trComplianceWorksValueRow element based on the specifications in the web module. </summary>
        public virtual void InitializeComplianceWorksValueRowElement()
        {
			#region trComplianceWorksValueRow

			if (_trComplianceWorksValueRow == null)
			{
				// The row shows only when Warranties, Compliance and ComplianceWorksQuality each
				// have a value that is true, and WarrantiesByLotsGroupsStages is either unset or
				// false. For example, if the first three are true and WarrantiesByLotsGroupsStages
				// is true, the row is hidden. Because && short-circuits, a flag with no value
				// stops the check before its .Value.Value is read.
				_trComplianceWorksValueRow = new MVCViewTableRow(null) {Controller = this, Id = "trComplianceWorksValueRow", IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.Warranties != null && Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.Value.Value && Model.CurrentNotice.Value.FinancialSettings.Value.Compliance.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.Compliance != null && Model.CurrentNotice.Value.FinancialSettings.Value.Compliance.Value.Value && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksQuality.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksQuality != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksQuality.Value.Value && (!Model.CurrentNotice.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.HasValue || !Model.CurrentNotice.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.Value.Value)), ParentElement = _tblFinancialSettingsTable };
				// The collection is created before any cell is added to it.
				_trComplianceWorksValueRow.Cells = new MVCViewTableCellCollection();
				// Each child is initialized and then its field is added, so the cell order here
				// sets the column order. The six columns run left to right: the empty label cell,
				// the RB cell, the value field, the end date label, the end date field, and a last
				// cell.
				InitializeComplianceWorksValueRowEmptyCell1Element();
				_trComplianceWorksValueRow.Cells.Add(_trComplianceWorksValueRowTdEmptyCell1);
				InitializeComplianceWorksValueRBCellElement();
				_trComplianceWorksValueRow.Cells.Add(_tdComplianceWorksValueRBCell);
				InitializeComplianceWorksValueFieldCellElement();
				_trComplianceWorksValueRow.Cells.Add(_tdComplianceWorksValueFieldCell);
				InitializeComplianceWorksEndDateLabelCellElement();
				_trComplianceWorksValueRow.Cells.Add(_tdComplianceWorksEndDateLabelCell);
				InitializeComplianceWorksEndDateFieldCellElement();
				_trComplianceWorksValueRow.Cells.Add(_tdComplianceWorksEndDateFieldCell);
				InitializeComplianceWorksValueRowCell3Element();
				_trComplianceWorksValueRow.Cells.Add(_trComplianceWorksValueRowTdCell3);
			} 
			#endregion
		}

		/// <summary>Initializes the trComplianceWorksValueRow_tdEmptyCell1 element based on the specifications in the web module. </summary>
        public virtual void InitializeComplianceWorksValueRowEmptyCell1Element()
        {
			#region trComplianceWorksValueRow_tdEmptyCell1

			if (_trComplianceWorksValueRowTdEmptyCell1 == null)
			{
				// An empty cell with CssClass "Label" that keeps the label column aligned with the
				// other rows.
				_trComplianceWorksValueRowTdEmptyCell1 = new MVCViewTableCell(null) {Controller = this, Id = "trComplianceWorksValueRow_tdEmptyCell1", CssClass = "Label", ParentElement = _trComplianceWorksValueRow};
			} 
			#endregion
		}

		/// <summary>Initializes the tdComplianceWorksValueRBCell element based on the specifications in the web module. </summary>
        public virtual void InitializeComplianceWorksValueRBCellElement()
        {
			#region tdComplianceWorksValueRBCell

			if (_tdComplianceWorksValueRBCell == null)
			{
				// This cell holds a single child, the div. ParentElement points at the row field,
				// which the row initializer sets before calling this method.
				_tdComplianceWorksValueRBCell = new MVCViewTableCell(null) {Controller = this, Id = "tdComplianceWorksValueRBCell", ParentElement = _trComplianceWorksValueRow};
				// ChildElements must exist before the div is added to it on the following lines.
				_tdComplianceWorksValueRBCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeComplianceWorksValueRBCellComplianceWorksValueRBDivElement();
				_tdComplianceWorksValueRBCell.ChildElements.Add(_tdComplianceWorksValueRBCellDivComplianceWorksValueRBDiv);
			}
			#endregion
		}

		/// <summary>Initializes the div element based on the specifications in the web module. </summary>
        public virtual void InitializeComplianceWorksValueRBCellComplianceWorksValueRBDivElement()
        {
			#region tdComplianceWorksValueRBCell_divComplianceWorksValueRBDiv
			
			if(_tdComplianceWorksValueRBCellDivComplianceWorksValueRBDiv == null)
			{
				// The div is fixed at 160px wide and contains the radio element. The div is
				// assigned to its field first so that the radio element's initializer can use it
				// as the parent.
				_tdComplianceWorksValueRBCellDivComplianceWorksValueRBDiv = new MVCViewDiv(null) {Controller = this, Id = "tdComplianceWorksValueRBCell_divComplianceWorksValueRBDiv", Width = new Unit("160px"), ParentElement = _tdComplianceWorksValueRBCell };
				_tdComplianceWorksValueRBCellDivComplianceWorksValueRBDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The radio element's initializer is called before its field is added, so the
				// field is filled in when it is added.
				InitializeComplianceWorksValueRBCellComplianceWorksValueRBDivComplianceWorksValueRBElement();
				_tdComplianceWorksValueRBCellDivComplianceWorksValueRBDiv.ChildElements.Add(_tdComplianceWorksValueRBCellDivComplianceWorksValueRBDivRdbComplianceWorksValueRB);
			}			
			#endregion
		}
	}
}
