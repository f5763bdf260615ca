/*
 * Builds, on demand, part of the view-element tree for the contract detail view: a disabled date
 * box bound to the compliance repay start date, and a table row whose cells, div and nested child
 * are created the same way. Each initializer creates its element only while its backing field is
 * null, stores it in that field, and points its ParentElement at an already stored parent field.
 * Parent initializers assign their own field first, then call each child initializer and add the
 * child's stored field to Cells or ChildElements. That order lets each child pick up the parent
 * reference at construction.
 */
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Utilities;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Binding;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.UI;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Composites;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menu;
using Fenlalio.CommonLibrary.Exceptions;
using AlneDex.Mvc.Community.Tendering.Models;
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	/// <summary>
	/// ContractDetailView's controller
	/// </summary>
	public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractDetailViewModel>
    { 
		
		#region Initialize methods
		
		/// <summary>Initializes ComplianceRepayStartDateBox element</summary>
		public virtual void InitializeComplianceRepayStartDateBoxElement()
		{
			// Because of this null check, repeated calls leave the existing box untouched and the
			// settings below run only once per controller instance.
			if(this._dtmbComplianceRepayStartDateBox == null)
			{
				// ValueNode is a delegate that reads the model node whenever it is invoked, while
				// Value below copies the node held at this moment; IsEnabled false makes the box
				// disabled.
				MVCViewDateTimeBox temp_MVCViewDateTimeBox = 
					new MVCViewDateTimeBox("Community.Tendering.ContractDetailView.dtmbComplianceRepayStartDateBox")
					{
						Controller = this, Id = "dtmbComplianceRepayStartDateBox", Name = "dtmbComplianceRepayStartDateBox", ValueNode = () => this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceRepayStartDate, IsEnabled = false, ParentElement = this._tdComplianceRepayStartDateFieldCell
				}
				;
				// A single empty-string wrapper instance is shared by HelpText and Title.
				StringValueWrapper temp_NullValueWrapper = new StringValueWrapper("");
				temp_MVCViewDateTimeBox.HelpText = temp_NullValueWrapper;
				temp_MVCViewDateTimeBox.Title = temp_NullValueWrapper;
				temp_MVCViewDateTimeBox.Value = this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceRepayStartDate;
				temp_MVCViewDateTimeBox.TimeZoneCode = this.Model.TimeZoneCode;
				// The field is assigned only after the box is fully configured. The label is taken
				// from _lblComplianceRepayStartDateLabel as it stands now, so if that field is
				// still null the label reference stays null.
				this._dtmbComplianceRepayStartDateBox = temp_MVCViewDateTimeBox;
				this._dtmbComplianceRepayStartDateBox.AssociatedLabel = this._lblComplianceRepayStartDateLabel;
				// ValidateWorkingHours runs once here, with the box and the model path key, and
				// its result is stored as a fixed boolean wrapper that later model changes do not
				// update.
				this._dtmbComplianceRepayStartDateBox.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(this._dtmbComplianceRepayStartDateBox, "Model_ContractDetail_FinancialSettings_ComplianceRepayStartDate"));
				// NodeId is attached only when ContractDetail and FinancialSettings both have
				// values and the start-date node is non-null and enabled; otherwise the node keeps
				// whatever identifier it already had.
				if(this.Model.ContractDetail.HasValue && this.Model.ContractDetail.Value.FinancialSettings.HasValue && this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceRepayStartDate != null && this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceRepayStartDate.IsEnabled)
				{
					// The identifier links the model node back to the element's "_txt" input name,
					// a display label and a sentence code.
					MVCViewElementNodeIdentifier temp_MVCViewElementNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceRepayStartDate);
					temp_MVCViewElementNodeIdentifier.Name = "dtmbComplianceRepayStartDateBox_txt";
					temp_MVCViewElementNodeIdentifier.Label = new StringValueWrapper("Warranty Start Date");
					temp_MVCViewElementNodeIdentifier.SentenceCode = new StringValueWrapper("Community.Tendering.ContractDetailView.lblComplianceRepayStartDateLabel");
					this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceRepayStartDate.NodeId = temp_MVCViewElementNodeIdentifier;
				}
			}
		}
		
		/// <summary>Initializes trComplianceRepayPercentageRow > tdCell3 element</summary>
		public virtual void InitializeComplianceRepayPercentageRowCell3Element()
		{
			// Third cell of the percentage row, styled with the "Validation" class and parented to
			// _trComplianceRepayPercentageRow.
			if(this._trComplianceRepayPercentageRowTdCell3 == null)
			{
				this._trComplianceRepayPercentageRowTdCell3 = 
					new MVCViewTableCell()
					{
						Controller = this, Id = "trComplianceRepayPercentageRow_tdCell3", CssClass = "Validation", ParentElement = this._trComplianceRepayPercentageRow
				}
				;
			}
		}
		
		/// <summary>Initializes trComplianceRepayValueRow element</summary>
		public virtual void InitializeComplianceRepayValueRowElement()
		{
			if(this._trComplianceRepayValueRow == null)
			{
				// IsVisible wraps a delegate, so the condition is evaluated on each read rather
				// than fixed here. The row shows only when Warranties, Compliance and
				// ComplianceRepayment are all true and WarrantiesByLotsGroupsStages is unset or
				// false. For example, true, true, true with WarrantiesByLotsGroupsStages true
				// hides the row, while the same flags with it unset show it.
				MVCViewTableRow temp_MVCViewTableRow = 
					new MVCViewTableRow()
					{
						Controller = this, Id = "trComplianceRepayValueRow", IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.ContractDetail.Value.FinancialSettings.Value.Warranties.HasValue && this.Model.ContractDetail.Value.FinancialSettings.Value.Warranties != null && this.Model.ContractDetail.Value.FinancialSettings.Value.Warranties.Value == true && this.Model.ContractDetail.Value.FinancialSettings.Value.Compliance.HasValue && this.Model.ContractDetail.Value.FinancialSettings.Value.Compliance != null && this.Model.ContractDetail.Value.FinancialSettings.Value.Compliance.Value == true && this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceRepayment.HasValue && this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceRepayment != null && this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceRepayment.Value == true && (!this.Model.ContractDetail.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.HasValue || this.Model.ContractDetail.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.Value == false)), ParentElement = this._fdsWarrantiesSectionP2GenTblFinancialSettingsWarrantiesTable
				}
				;
				// The row is stored before any cell initializer runs, because each cell reads
				// _trComplianceRepayValueRow as its ParentElement during construction.
				this._trComplianceRepayValueRow = temp_MVCViewTableRow;
				// Cells are added in a fixed sequence: empty cell, RB cell, value field, end-date
				// label, end-date field, then cell 3. The collection keeps that insertion order.
				temp_MVCViewTableRow.Cells = new MVCViewTableCellCollection();
				this.InitializeComplianceRepayValueRowEmptyCell1Element();
				temp_MVCViewTableRow.Cells.Add(this._trComplianceRepayValueRowTdEmptyCell1);
				this.InitializeComplianceRepayValueRBCellElement();
				temp_MVCViewTableRow.Cells.Add(this._tdComplianceRepayValueRBCell);
				this.InitializeComplianceRepayValueFieldCellElement();
				temp_MVCViewTableRow.Cells.Add(this._tdComplianceRepayValueFieldCell);
				this.InitializeComplianceRepayEndDateLabelCellElement();
				temp_MVCViewTableRow.Cells.Add(this._tdComplianceRepayEndDateLabelCell);
				this.InitializeComplianceRepayEndDateFieldCellElement();
				temp_MVCViewTableRow.Cells.Add(this._tdComplianceRepayEndDateFieldCell);
				this.InitializeComplianceRepayValueRowCell3Element();
				temp_MVCViewTableRow.Cells.Add(this._trComplianceRepayValueRowTdCell3);
			}
		}
		
		/// <summary>Initializes trComplianceRepayValueRow > tdEmptyCell1 element</summary>
		public virtual void InitializeComplianceRepayValueRowEmptyCell1Element()
		{
			if(this._trComplianceRepayValueRowTdEmptyCell1 == null)
			{
				// The first cell holds no children and only carries the "Label" class.
				this._trComplianceRepayValueRowTdEmptyCell1 = 
					new MVCViewTableCell()
					{
						Controller = this, Id = "trComplianceRepayValueRow_tdEmptyCell1", CssClass = "Label", ParentElement = this._trComplianceRepayValueRow
				}
				;
			}
		}
		
		/// <summary>Initializes trComplianceRepayValueRow > tdComplianceRepayValueRBCell element</summary>
		public virtual void InitializeComplianceRepayValueRBCellElement()
		{
			if(this._tdComplianceRepayValueRBCell == null)
			{
				// The cell is stored in its field before its div is built, so the div's
				// ParentElement refers to this cell.
				this._tdComplianceRepayValueRBCell = 
					new MVCViewTableCell()
					{
						Controller = this, Id = "tdComplianceRepayValueRBCell", ParentElement = this._trComplianceRepayValueRow
				}
				;
				// The collection must exist before the child is added below; the child initializer
				// only builds and stores the div.
				this._tdComplianceRepayValueRBCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeComplianceRepayValueRBCellComplianceRepayValueRBDivElement();
				this._tdComplianceRepayValueRBCell.ChildElements.Add(this._tdComplianceRepayValueRBCellDivComplianceRepayValueRBDiv);
			}
		}
		
		/// <summary>Initializes trComplianceRepayValueRow > tdComplianceRepayValueRBCell > divComplianceRepayValueRBDiv element</summary>
		public virtual void InitializeComplianceRepayValueRBCellComplianceRepayValueRBDivElement()
		{
			if(this._tdComplianceRepayValueRBCellDivComplianceRepayValueRBDiv == null)
			{
				// The div has a fixed 160px width and is parented to the RB cell.
				this._tdComplianceRepayValueRBCellDivComplianceRepayValueRBDiv = 
					new MVCViewDiv()
					{
						Controller = this, Id = "tdComplianceRepayValueRBCell_divComplianceRepayValueRBDiv", Width = new Unit("160px"), ParentElement = this._tdComplianceRepayValueRBCell
				}
				;
				this._tdComplianceRepayValueRBCellDivComplianceRepayValueRBDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The nested child is built by its own initializer and then added from its field.
				// On a second call both steps are skipped by the null check above, so the child is
				// never added twice.
				this.InitializeComplianceRepayValueRBCellComplianceRepayValueRBDivComplianceRepayValueRBElement();
				this._tdComplianceRepayValueRBCellDivComplianceRepayValueRBDiv.ChildElements.Add(this._tdComplianceRepayValueRBCellDivComplianceRepayValueRBDivRdbComplianceRepayValueRB);
			}
		}
		#endregion
	}
}
