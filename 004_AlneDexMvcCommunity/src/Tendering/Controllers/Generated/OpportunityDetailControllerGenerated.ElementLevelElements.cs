/*
 * Builds, on first call, the view elements for the compliance wages part of the financial settings
 * table. These are a read-only date box bound to the compliance wages start date, a row of six
 * cells for the compliance wages value, and the cells and div nested in that row. Each Initialize
 * method returns at once if its field is already set; otherwise it creates the element, stores it
 * in the field and sets its Id, controller and parent. It then calls its children's initializers
 * and adds their fields to its collection, so one call on a parent builds its whole subtree once.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Services.Community.Contracts.DataContracts;
using AlneDex.Services.Community.Contracts.OperationContracts;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.CommonLibrary.MetaModels.Templates;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Web;
using System.Web.Mvc.Ajax;
using AlneDex.Common;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.Net.Mail;
using Fenlalio.CommonLibrary.MvcLib.HtmlElements;
using Fenlalio.CommonLibrary.Logger;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Fenlalio.ReferenceData.Services.Contracts.Entities;
using AlneDex.Common;


namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	/// <summary>
	/// OpportunityDetail Controller generated base class. 
	/// </summary>
	public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<OpportunityDetailModel>
	{
		#region Element Level Elements

		#region _dtmbComplianceWagesStartDateBox
		
		
		/// <summary>
		/// Initializes elements &quot;_dtmbComplianceWagesStartDateBox&quot;, and its bindings.
		/// </summary>
		public virtual void InitializeComplianceWagesStartDateBoxElement()
		{
			// The field doubles as a "built" flag; repeat calls leave the existing element, its
			// value and its bindings as they are.
			if (this._dtmbComplianceWagesStartDateBox == null)
			{
				// HelpText and Title both refer to this same wrapper object, not two separate
				// copies.
				var validationDefaultMessageField = new StringValueWrapper("");
				// ValueNode is a delegate, so the box reads the model node when the delegate runs,
				// not when it is built. ParentElement takes whatever
				// _tdComplianceWagesStartDateFieldCell holds at this moment, so that cell must
				// already exist for the link to be set.
				_dtmbComplianceWagesStartDateBox = new MVCViewDateTimeBox("Community.Tendering.OpportunityDetail.dtmbComplianceWagesStartDateBox")
				{
					Controller = this,
					Id = "dtmbComplianceWagesStartDateBox",
					Name = "dtmbComplianceWagesStartDateBox",
					ValueNode = () => this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesStartDate,
					IsEnabled = false,
					ParentElement = _tdComplianceWagesStartDateFieldCell,
					HelpText = validationDefaultMessageField,
					Title = validationDefaultMessageField,
				};
			// Value is a snapshot taken during initialization, separate from the ValueNode
			// delegate above.
			_dtmbComplianceWagesStartDateBox.Value = this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesStartDate;
			// Dates are tied to the notice's time zone code rather than to a per-field setting.
			_dtmbComplianceWagesStartDateBox.TimeZoneCode = this.Model.CurrentNotice.Value.TimeZone;
				
				_dtmbComplianceWagesStartDateBox.AssociatedLabel = _lblComplianceWagesStartDateLabel;
				// The working-hours check runs once, here, and its result is frozen in a
				// BooleanValueWrapper. The string is the model path key passed to that check.
				_dtmbComplianceWagesStartDateBox.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(_dtmbComplianceWagesStartDateBox, "Model_CurrentNotice_FinancialSettings_ComplianceWagesStartDate"));
				// A node identifier is attached only when the notice and its financial settings
				// both have values, the start date node is not null and that node is enabled. If
				// any of these fails, the node's NodeId is left as it was.
				if ((this.Model.CurrentNotice.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.HasValue)
                                                && !System.Object.ReferenceEquals(this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesStartDate, null)
                                                && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesStartDate.IsEnabled)
                {
                    // The identifier links the model node back to this box: its name is the box Id
                    // plus "_txt", and its label and sentence code are those of the start date
                    // label. It is stored on the model node itself.
                    var dtmbComplianceWagesStartDateBoxNodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesStartDate);
                    dtmbComplianceWagesStartDateBoxNodeId.Name = "dtmbComplianceWagesStartDateBox_txt";
					dtmbComplianceWagesStartDateBoxNodeId.Label = new StringValueWrapper("Warranty Start Date");
					dtmbComplianceWagesStartDateBoxNodeId.SentenceCode = new StringValueWrapper("Community.Tendering.OpportunityDetail.lblComplianceWagesStartDateLabel");
                    this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesStartDate.NodeId = dtmbComplianceWagesStartDateBoxNodeId;
                }
			}
		}
		
		#endregion
		
		#region _trComplianceWagesPercentageRowTdCell3
		
		
		/// <summary>
		/// Initializes elements &quot;_trComplianceWagesPercentageRowTdCell3&quot;, and its bindings.
		/// </summary>
		public virtual void InitializeComplianceWagesPercentageRowCell3Element()
		{
			// A cell with only the "Validation" CSS class and no child elements.
			if (this._trComplianceWagesPercentageRowTdCell3 == null)
			{
				_trComplianceWagesPercentageRowTdCell3 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "trComplianceWagesPercentageRow_tdCell3",
					CssClass = "Validation",
					ParentElement = _trComplianceWagesPercentageRow,
				};
			}
		}
		
		#endregion
		
		#region _trComplianceWagesValueRow
		
		
		/// <summary>
		/// Initializes elements &quot;_trComplianceWagesValueRow&quot;, and its bindings.
		/// </summary>
		public virtual void InitializeComplianceWagesValueRowElement()
		{
			if (this._trComplianceWagesValueRow == null)
			{
				// The row field is set before the cell initializers below run, so each cell's
				// ParentElement picks up this row rather than null.
				_trComplianceWagesValueRow = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "trComplianceWagesValueRow",
				    IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.HasValue
					    && this.Model.CurrentNotice.Value.FinancialSettings.Value.Warranties != null
					    && (bool)this.Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.Value
					    && this.Model.CurrentNotice.Value.FinancialSettings.Value.Compliance.HasValue
					    && this.Model.CurrentNotice.Value.FinancialSettings.Value.Compliance != null
					    && (bool)this.Model.CurrentNotice.Value.FinancialSettings.Value.Compliance.Value
					    && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWages.HasValue
					    && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWages != null
					    && (bool)this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWages.Value
					    && (this.Model.CurrentNotice.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.HasValue ?
					    !(bool)this.Model.CurrentNotice.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.Value.Value :
					    true //NA - it means that the user doesn't have permissions to view the value for this parameter, so it means that will be some value defined for it and will appear
					)),
					ParentElement = _tblFinancialSettingsTable,
				};
				// A new collection is created, and each initializer runs just before its Add so
				// the field is non-null when added. The cells go in this order: empty label cell,
				// radio-button cell, value field cell, end-date label cell, end-date field cell,
				// validation cell.
				_trComplianceWagesValueRow.Cells = new MVCViewTableCellCollection();
				InitializeComplianceWagesValueRowEmptyCell1Element();
				_trComplianceWagesValueRow.Cells.Add(_trComplianceWagesValueRowTdEmptyCell1);
				InitializeComplianceWagesValueRBCellElement();
				_trComplianceWagesValueRow.Cells.Add(_tdComplianceWagesValueRBCell);
				InitializeComplianceWagesValueFieldCellElement();
				_trComplianceWagesValueRow.Cells.Add(_tdComplianceWagesValueFieldCell);
				InitializeComplianceWagesEndDateLabelCellElement();
				_trComplianceWagesValueRow.Cells.Add(_tdComplianceWagesEndDateLabelCell);
				InitializeComplianceWagesEndDateFieldCellElement();
				_trComplianceWagesValueRow.Cells.Add(_tdComplianceWagesEndDateFieldCell);
				InitializeComplianceWagesValueRowCell3Element();
				_trComplianceWagesValueRow.Cells.Add(_trComplianceWagesValueRowTdCell3);
			}
		}
		
		#endregion
		
		#region _trComplianceWagesValueRowTdEmptyCell1
		
		
		/// <summary>
		/// Initializes elements &quot;_trComplianceWagesValueRowTdEmptyCell1&quot;, and its bindings.
		/// </summary>
		public virtual void InitializeComplianceWagesValueRowEmptyCell1Element()
		{
			// A placeholder cell with the "Label" CSS class and no content, keeping the label
			// column filled for this row.
			if (this._trComplianceWagesValueRowTdEmptyCell1 == null)
			{
				_trComplianceWagesValueRowTdEmptyCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "trComplianceWagesValueRow_tdEmptyCell1",
					CssClass = "Label",
					ParentElement = _trComplianceWagesValueRow,
				};
			}
		}
		
		#endregion
		
		#region _tdComplianceWagesValueRBCell
		
		
		/// <summary>
		/// Initializes elements &quot;_tdComplianceWagesValueRBCell&quot;, and its bindings.
		/// </summary>
		public virtual void InitializeComplianceWagesValueRBCellElement()
		{
			// Built with no CSS class; its only child is the div built below.
			if (this._tdComplianceWagesValueRBCell == null)
			{
				_tdComplianceWagesValueRBCell = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tdComplianceWagesValueRBCell",
					
					ParentElement = _trComplianceWagesValueRow,
				};
				// The collection holds one entry, and the div's initializer runs before the Add so
				// the field is set.
				_tdComplianceWagesValueRBCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeComplianceWagesValueRBCellComplianceWagesValueRBDivElement();
				_tdComplianceWagesValueRBCell.ChildElements.Add(_tdComplianceWagesValueRBCellDivComplianceWagesValueRBDiv);
			}
		}
		
		#endregion
		
		#region _tdComplianceWagesValueRBCellDivComplianceWagesValueRBDiv
		
		
		/// <summary>
		/// Initializes elements &quot;_tdComplianceWagesValueRBCellDivComplianceWagesValueRBDiv&quot;, and its bindings.
		/// </summary>
		public virtual void InitializeComplianceWagesValueRBCellComplianceWagesValueRBDivElement()
		{
			if (this._tdComplianceWagesValueRBCellDivComplianceWagesValueRBDiv == null)
			{
				// The div has a fixed width of 160 pixels, set through a Unit parsed from the
				// string "160px".
				_tdComplianceWagesValueRBCellDivComplianceWagesValueRBDiv = new MVCViewDiv(null)
				{
					Controller = this,
					Id = "tdComplianceWagesValueRBCell_divComplianceWagesValueRBDiv",
					
					Width = new Unit("160px"),
					
					ParentElement = _tdComplianceWagesValueRBCell,
				};
				// The div's only child is the element built by the next initializer, which is
				// added right after that initializer runs.
				_tdComplianceWagesValueRBCellDivComplianceWagesValueRBDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeComplianceWagesValueRBCellComplianceWagesValueRBDivComplianceWagesValueRBElement();
				_tdComplianceWagesValueRBCellDivComplianceWagesValueRBDiv.ChildElements.Add(_tdComplianceWagesValueRBCellDivComplianceWagesValueRBDivRdbComplianceWagesValueRB);
			}
		}
		
		#endregion
		#endregion
	}
}
