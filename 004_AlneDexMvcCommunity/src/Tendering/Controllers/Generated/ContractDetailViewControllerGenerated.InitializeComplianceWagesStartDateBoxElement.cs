/*
 * These partial-class methods build one part of the element tree for the contract detail view: a
 * read-only date box bound to the model's compliance wages start date, and a table row of cells
 * with their nested div. Each method builds its element only while the backing field is null, so
 * calling it again keeps the first instance. A child reads its parent from a field when it is
 * built, so a parent must be stored in its field before its children's initializers run. A
 * container creates its child collection, calls the child's initializer and then adds the child's
 * field, and that sequence sets the render order.
 */
#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	using System;
	using System.Linq;
	using System.Web.UI.WebControls;
	using Fenlalio.CommonLibrary.MvcBase.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Collections;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.EventArguments;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.ReferenceData.Mvc.Models;
	
	/// <summary>
	/// Controller class for ContractDetailView view
	/// </summary>
	public abstract partial class ContractDetailViewControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractDetailViewModel>
	{
		
		
		
		
		
		
		
		
		
		
		
		
		
		

		/// <summary>
		/// Method that initializes the 'dtmbComplianceWagesStartDateBox' element.
		/// </summary>
		/// <remarks>
		/// This method is used from the controller constructor.
		/// </remarks>
		public virtual void InitializeComplianceWagesStartDateBoxElement()
		{
			// Once the box exists, a later call does nothing, and the node identifier below is not
			// attached a second time.
			if (this._dtmbComplianceWagesStartDateBox == null)
			{
				// The one empty wrapper is shared by both HelpText and Title.
				StringValueWrapper in0 = new StringValueWrapper("");
				ContractDetailViewControllerGenerated in1 = this;
				// ValueNode re-reads the model path each time it is invoked, but Value is read
				// only once, here. ParentElement takes the cell field as it stands now, so it is
				// null if that cell has not been initialized yet.
				MVCViewDateTimeBox out0 = new MVCViewDateTimeBox("Community.Tendering.ContractDetailView.dtmbComplianceWagesStartDateBox")
				{
					Controller = this,
					Id = "dtmbComplianceWagesStartDateBox",
					Name="dtmbComplianceWagesStartDateBox",
					ValueNode = delegate() { return this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWagesStartDate; },
					IsEnabled = false,
					ParentElement=_tdComplianceWagesStartDateFieldCell,
					HelpText = in0,
					Title = in0,
					Value = this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWagesStartDate,
					TimeZoneCode = this.Model.TimeZoneCode
				};
				// in1 is this, so the box is stored in the field that the lines below read back.
				in1._dtmbComplianceWagesStartDateBox = out0;
				// The label is taken from its field at this moment and is null if the label's
				// initializer has not run yet.
				this._dtmbComplianceWagesStartDateBox.AssociatedLabel = _lblComplianceWagesStartDateLabel;
				// ValidateWorkingHours is evaluated once, here, and its result is wrapped as a
				// fixed value, so later model changes do not recompute it.
				this._dtmbComplianceWagesStartDateBox.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(this._dtmbComplianceWagesStartDateBox,"Model_ContractDetail_FinancialSettings_ComplianceWagesStartDate"));
				// The && chain short-circuits, so a ContractDetail without a value stops the test
				// before FinancialSettings is touched. An identifier is attached only when the
				// node exists and is enabled.
				if(Model.ContractDetail.HasValue && Model.ContractDetail.Value.FinancialSettings.HasValue && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWagesStartDate != null && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWagesStartDate.IsEnabled)
				{
					// The identifier wraps the model node and carries the element name, a display
					// label and a sentence code.
					MVCViewElementNodeIdentifier in2 = new MVCViewElementNodeIdentifier(this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWagesStartDate);
					in2.Name = "dtmbComplianceWagesStartDateBox_txt";
					in2.Label = new StringValueWrapper("Warranty Start Date");
					in2.SentenceCode = new StringValueWrapper("Community.Tendering.ContractDetailView.lblComplianceWagesStartDateLabel");
					// The identifier is stored on the model node itself, so the node refers back
					// to this text box.
					this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWagesStartDate.NodeId = in2;
				}
			}
		}
		
		/// <summary>
		/// Method that initializes the 'trComplianceWagesPercentageRowTdCell3' element.
		/// </summary>
		/// <remarks>
		/// This method is used from the controller constructor.
		/// </remarks>
		public virtual void InitializeComplianceWagesPercentageRowCell3Element()
		{
			// The guard keeps a cell that already exists.
			if (this._trComplianceWagesPercentageRowTdCell3 == null)
			{
				// The parent is read from the row field, which the row's initializer must have
				// assigned before calling this one.
				this._trComplianceWagesPercentageRowTdCell3 = new MVCViewTableCell
				{
					Controller = this,
					Id = "trComplianceWagesPercentageRow_tdCell3",
					CssClass = "Validation",
					ParentElement = _trComplianceWagesPercentageRow
				};
			}
		}
		
		/// <summary>
		/// Method that initializes the 'trComplianceWagesValueRow' element.
		/// </summary>
		/// <remarks>
		/// This method is used from the controller constructor.
		/// </remarks>
		public virtual void InitializeComplianceWagesValueRowElement()
		{
			// If the row already exists, its cells are not rebuilt or added again.
			if (this._trComplianceWagesValueRow == null)
			{
				ContractDetailViewControllerGenerated in0 = this;
				// The delegate is evaluated on demand. It returns true only if Warranties,
				// Compliance and ComplianceWages are each non-null, have a value and are true, and
				// WarrantiesByLotsGroupsStages either has no value or holds false. For example,
				// with all three true and that flag holding true, the row is hidden.
				MVCViewTableRow out0 = new MVCViewTableRow
				{
					Controller = this,
					Id = "trComplianceWagesValueRow",
					IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(delegate() { return this.Model.ContractDetail.Value.FinancialSettings.Value.Warranties != null && this.Model.ContractDetail.Value.FinancialSettings.Value.Warranties.HasValue && this.Model.ContractDetail.Value.FinancialSettings.Value.Warranties.Value == true && this.Model.ContractDetail.Value.FinancialSettings.Value.Compliance != null && this.Model.ContractDetail.Value.FinancialSettings.Value.Compliance.HasValue && this.Model.ContractDetail.Value.FinancialSettings.Value.Compliance.Value == true && this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWages != null && this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWages.HasValue && this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWages.Value == true && (this.Model.ContractDetail.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.HasValue ? !this.Model.ContractDetail.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.Value.Value : true); }),
					ParentElement = _fdsWarrantiesSectionP2GenTblFinancialSettingsWarrantiesTable
				};
				// The field must be assigned before the cell initializers run, because they read
				// it as their ParentElement.
				in0._trComplianceWagesValueRow = out0;
				// The order of the Add calls below sets the cell order: empty cell, radio cell,
				// value field, end date label, end date field, then the last cell.
				this._trComplianceWagesValueRow.Cells = new MVCViewTableCellCollection();
				InitializeComplianceWagesValueRowEmptyCell1Element();
				// Each initializer fills its field first, so Add receives the cell it built or the
				// one that already existed.
				this._trComplianceWagesValueRow.Cells.Add(this._trComplianceWagesValueRowTdEmptyCell1);
				InitializeComplianceWagesValueRBCellElement();
				this._trComplianceWagesValueRow.Cells.Add(this._tdComplianceWagesValueRBCell);
				InitializeComplianceWagesValueFieldCellElement();
				this._trComplianceWagesValueRow.Cells.Add(this._tdComplianceWagesValueFieldCell);
				InitializeComplianceWagesEndDateLabelCellElement();
				this._trComplianceWagesValueRow.Cells.Add(this._tdComplianceWagesEndDateLabelCell);
				InitializeComplianceWagesEndDateFieldCellElement();
				this._trComplianceWagesValueRow.Cells.Add(this._tdComplianceWagesEndDateFieldCell);
				InitializeComplianceWagesValueRowCell3Element();
				this._trComplianceWagesValueRow.Cells.Add(this._trComplianceWagesValueRowTdCell3);
			}
		}
		
		/// <summary>
		/// Method that initializes the 'trComplianceWagesValueRowTdEmptyCell1' element.
		/// </summary>
		/// <remarks>
		/// This method is used from the controller constructor.
		/// </remarks>
		public virtual void InitializeComplianceWagesValueRowEmptyCell1Element()
		{
			if (this._trComplianceWagesValueRowTdEmptyCell1 == null)
			{
				// The "Label" CSS class is applied to this empty leading cell.
				this._trComplianceWagesValueRowTdEmptyCell1 = new MVCViewTableCell
				{
					Controller = this,
					Id = "trComplianceWagesValueRow_tdEmptyCell1",
					CssClass = "Label",
					ParentElement = _trComplianceWagesValueRow
				};
			}
		}
		
		/// <summary>
		/// Method that initializes the 'tdComplianceWagesValueRBCell' element.
		/// </summary>
		/// <remarks>
		/// This method is used from the controller constructor.
		/// </remarks>
		public virtual void InitializeComplianceWagesValueRBCellElement()
		{
			// The guard keeps an existing cell, together with its child div.
			if (this._tdComplianceWagesValueRBCell == null)
			{
				this._tdComplianceWagesValueRBCell = new MVCViewTableCell
				{
					Controller = this,
					Id = "tdComplianceWagesValueRBCell",
					ParentElement = _trComplianceWagesValueRow
				};
				// The collection must exist before the div is added to it.
				this._tdComplianceWagesValueRBCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeComplianceWagesValueRBCellComplianceWagesValueRBDivElement();
				this._tdComplianceWagesValueRBCell.ChildElements.Add(this._tdComplianceWagesValueRBCellDivComplianceWagesValueRBDiv);
			}
		}
		
		/// <summary>
		/// Method that initializes the 'tdComplianceWagesValueRBCellDivComplianceWagesValueRBDiv' element.
		/// </summary>
		/// <remarks>
		/// This method is used from the controller constructor.
		/// </remarks>
		public virtual void InitializeComplianceWagesValueRBCellComplianceWagesValueRBDivElement()
		{
			if (this._tdComplianceWagesValueRBCellDivComplianceWagesValueRBDiv == null)
			{
				// The div has a fixed width of 160 pixels, and its parent is the cell field
				// assigned just before.
				this._tdComplianceWagesValueRBCellDivComplianceWagesValueRBDiv = new MVCViewDiv
				{
					Controller = this,
					Id = "tdComplianceWagesValueRBCell_divComplianceWagesValueRBDiv",
					Width = new System.Web.UI.WebControls.Unit("160px"),
					ParentElement = _tdComplianceWagesValueRBCell
				};
				// The child element is initialized and then added from its field, so the div holds
				// exactly that one element after this block.
				this._tdComplianceWagesValueRBCellDivComplianceWagesValueRBDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeComplianceWagesValueRBCellComplianceWagesValueRBDivComplianceWagesValueRBElement();
				this._tdComplianceWagesValueRBCellDivComplianceWagesValueRBDiv.ChildElements.Add(
					this._tdComplianceWagesValueRBCellDivComplianceWagesValueRBDivRdbComplianceWagesValueRB);
			}
		}
	}
}
