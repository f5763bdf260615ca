/*
 * Builds part of the opportunity detail view's financial settings table as lazily created view
 * elements held in controller fields. Each Initialize method creates its element only while the
 * backing field is still null, so repeated calls are no-ops. Row and cell methods assign their own
 * field first and then call the initializers of their children, which can then point ParentElement
 * back at the already-assigned container. The date box reads its value, enabled state and time
 * zone from Model.CurrentNotice and links back to the label and to the model node through a node
 * identifier.
 */
#pragma warning disable 1591
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.Mapping;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Layout;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Helpers;
	using AlneDex.Mvc.Community.Tendering.Models;
	using AlneDex.Mvc.Community;

	public abstract partial class OpportunityDetailControllerGenerated
					:
						CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.OpportunityDetailModel>
		
	{
		 

		
		
		
		
		
		
		
		
		
		
		
		
		
		
		
		
		
		#region 'tdComplianceInvestStartDateLabelCell'
		public virtual void InitializeComplianceInvestStartDateLabelCellElement()
		{	
			if (_tdComplianceInvestStartDateLabelCell == null)
			{
				_tdComplianceInvestStartDateLabelCell = new MVCViewTableCell
				()
				
				{
					Controller = this,
					Id = "tdComplianceInvestStartDateLabelCell",
					ParentElement = _trComplianceInvestPercentageRow
				};
				
				// The child collection is created fresh here; the label is then initialized and
				// added as this cell's only child.
				_tdComplianceInvestStartDateLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeComplianceInvestStartDateLabelElement();
				_tdComplianceInvestStartDateLabelCell.ChildElements.Add(_lblComplianceInvestStartDateLabel);
			}
		}
		#endregion

		#region 'lblComplianceInvestStartDateLabel'
		public virtual void InitializeComplianceInvestStartDateLabelElement()
		{	
			if (_lblComplianceInvestStartDateLabel == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same text.
				var __expr_lblComplianceInvestStartDateLabel_1564420969 = new StringValueWrapper("Warranty Start Date");
				
				_lblComplianceInvestStartDateLabel = new MVCViewLabel
				("Community.Tendering.OpportunityDetail.lblComplianceInvestStartDateLabel")
				
				{
					Controller = this,
					Id = "lblComplianceInvestStartDateLabel",
					ParentElement = _tdComplianceInvestStartDateLabelCell,
					HelpText = __expr_lblComplianceInvestStartDateLabel_1564420969,
					Title = __expr_lblComplianceInvestStartDateLabel_1564420969,
					Text = __expr_lblComplianceInvestStartDateLabel_1564420969,
					AssociatedElementId = "dtmbComplianceInvestStartDateBox",
				};
				// Runs only when Text is a format wrapper; otherwise no data-sentencevalues
				// attribute is written.
				if (_lblComplianceInvestStartDateLabel.Text is StringFormatValueWrapper)
				{
					var __values__lblComplianceInvestStartDateLabel_1178605874 = new List<object>();
					var __val__lblComplianceInvestStartDateLabel_1178605874 = _lblComplianceInvestStartDateLabel.Text as StringFormatValueWrapper;
					foreach(var __item__lblComplianceInvestStartDateLabel_1178605874 in __val__lblComplianceInvestStartDateLabel_1178605874.Values)
					{
						// Each format value becomes an anonymous object with an empty t and a v
						// that falls back to an empty string when the wrapper has no value. For
						// example, two values where the second is unset serialize as a list of two
						// entries, the second with v empty.
						__values__lblComplianceInvestStartDateLabel_1178605874.Add(new {t=string.Empty, v=((IValueWrapper)__item__lblComplianceInvestStartDateLabel_1178605874).HasValue ? __item__lblComplianceInvestStartDateLabel_1178605874.Value : string.Empty});
					}
					_lblComplianceInvestStartDateLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__values__lblComplianceInvestStartDateLabel_1178605874);
				}
			}
		}
		#endregion

		#region 'tdComplianceInvestStartDateFieldCell'
		public virtual void InitializeComplianceInvestStartDateFieldCellElement()
		{	
			if (_tdComplianceInvestStartDateFieldCell == null)
			{
				_tdComplianceInvestStartDateFieldCell = new MVCViewTableCell
				()
				
				{
					Controller = this,
					Id = "tdComplianceInvestStartDateFieldCell",
					ParentElement = _trComplianceInvestPercentageRow
				};
				
				_tdComplianceInvestStartDateFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeComplianceInvestStartDateBoxElement();
				_tdComplianceInvestStartDateFieldCell.ChildElements.Add(_dtmbComplianceInvestStartDateBox);
			}
		}
		#endregion

		#region 'dtmbComplianceInvestStartDateBox'
		public virtual void InitializeComplianceInvestStartDateBoxElement()
		{	
			if (_dtmbComplianceInvestStartDateBox == null)
			{
				var __expr_dtmbComplianceInvestStartDateBox_1564420970 = new StringValueWrapper("");
				
				// The sentence code passed to the constructor follows the same
				// Community.Tendering.OpportunityDetail prefix as the label's.
				_dtmbComplianceInvestStartDateBox = new MVCViewDateTimeBox
				("Community.Tendering.OpportunityDetail.dtmbComplianceInvestStartDateBox")
				
				{
					Controller = this,
					Id = "dtmbComplianceInvestStartDateBox",
					Name = "dtmbComplianceInvestStartDateBox",
					ValueNode = () => Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestStartDate,
					IsEnabled = false,
					ParentElement = _tdComplianceInvestStartDateFieldCell,
					HelpText = __expr_dtmbComplianceInvestStartDateBox_1564420970,
					Title = __expr_dtmbComplianceInvestStartDateBox_1564420970,
					Value = Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestStartDate,
					TimeZoneCode = Model.CurrentNotice.Value.TimeZone,
				};
				
				// Holds null unless InitializeComplianceInvestStartDateLabelElement has already
				// run, so the label cell must be initialized before this field cell to get the
				// link.
				_dtmbComplianceInvestStartDateBox.AssociatedLabel = _lblComplianceInvestStartDateLabel;
				
				// The result of ValidateWorkingHours for this box, keyed by the model path string,
				// is wrapped as a fixed boolean at build time rather than a delegate.
				_dtmbComplianceInvestStartDateBox.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(_dtmbComplianceInvestStartDateBox, "Model_CurrentNotice_FinancialSettings_ComplianceInvestStartDate"));
				// The node identifier is attached only when the notice and financial settings
				// exist and the date node is present and enabled; otherwise the model node is left
				// unchanged.
				if ( Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.FinancialSettings.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestStartDate != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestStartDate.IsEnabled )
				{
					var NodeId = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestStartDate);
					// The name carries a _txt suffix on top of the box's Id, while the label and
					// sentence code repeat the label element's text and code.
					NodeId.Name = "dtmbComplianceInvestStartDateBox_txt";
					NodeId.Label = new StringValueWrapper("Warranty Start Date");
					NodeId.SentenceCode = new StringValueWrapper("Community.Tendering.OpportunityDetail.lblComplianceInvestStartDateLabel");
					Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestStartDate.NodeId = NodeId;
				}
			}
		}
		#endregion

		#region 'trComplianceInvestPercentageRow_tdCell3'
		public virtual void InitializeComplianceInvestPercentageRowCell3Element()
		{	
			if (_trComplianceInvestPercentageRowTdCell3 == null)
			{
				// The third cell carries the Validation class and gets no child collection.
				_trComplianceInvestPercentageRowTdCell3 = new MVCViewTableCell
				()
				
				{
					Controller = this,
					Id = "trComplianceInvestPercentageRow_tdCell3",
					CssClass = "Validation",
					ParentElement = _trComplianceInvestPercentageRow
				};
				
			}
		}
		#endregion

		#region 'trComplianceInvestValueRow'
		public virtual void InitializeComplianceInvestValueRowElement()
		{	
			if (_trComplianceInvestValueRow == null)
			{
				// The row field is assigned before any cell is initialized, so each cell's
				// ParentElement refers to this row rather than null.
				_trComplianceInvestValueRow = new MVCViewTableRow
				()
				
				{
					Controller = this,
					Id = "trComplianceInvestValueRow",
					IsVisible = new DelegateValueWrapper<bool?>( ()=> { return Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.Warranties != null && Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.Value.Value && Model.CurrentNotice.Value.FinancialSettings.Value.Compliance.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.Compliance != null && Model.CurrentNotice.Value.FinancialSettings.Value.Compliance.Value.Value && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestment.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestment != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestment.Value.Value && (Model.CurrentNotice.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.HasValue ? !Model.CurrentNotice.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.Value.Value : true); }),
					ParentElement = _tblFinancialSettingsTable
				};
				
				// Cells are added in a fixed sequence of six: empty label cell, radio cell, value
				// field, end date label, end date field, then the validation cell.
				_trComplianceInvestValueRow.Cells = new MVCViewTableCellCollection();
				InitializeComplianceInvestValueRowEmptyCell1Element();
				_trComplianceInvestValueRow.Cells.Add(_trComplianceInvestValueRowTdEmptyCell1);
				InitializeComplianceInvestValueRBCellElement();
				_trComplianceInvestValueRow.Cells.Add(_tdComplianceInvestValueRBCell);
				InitializeComplianceInvestValueFieldCellElement();
				_trComplianceInvestValueRow.Cells.Add(_tdComplianceInvestValueFieldCell);
				InitializeComplianceInvestEndDateLabelCellElement();
				_trComplianceInvestValueRow.Cells.Add(_tdComplianceInvestEndDateLabelCell);
				InitializeComplianceInvestEndDateFieldCellElement();
				_trComplianceInvestValueRow.Cells.Add(_tdComplianceInvestEndDateFieldCell);
				InitializeComplianceInvestValueRowCell3Element();
				_trComplianceInvestValueRow.Cells.Add(_trComplianceInvestValueRowTdCell3);
			}
		}
		#endregion

		#region 'trComplianceInvestValueRow_tdEmptyCell1'
		public virtual void InitializeComplianceInvestValueRowEmptyCell1Element()
		{	
			if (_trComplianceInvestValueRowTdEmptyCell1 == null)
			{
				// This leading cell uses the Label class and has no children, keeping the column
				// under the labels empty.
				_trComplianceInvestValueRowTdEmptyCell1 = new MVCViewTableCell
				()
				
				{
					Controller = this,
					Id = "trComplianceInvestValueRow_tdEmptyCell1",
					CssClass = "Label",
					ParentElement = _trComplianceInvestValueRow
				};
				
			}
		}
		#endregion

		#region 'tdComplianceInvestValueRBCell'
		public virtual void InitializeComplianceInvestValueRBCellElement()
		{	
			if (_tdComplianceInvestValueRBCell == null)
			{
				_tdComplianceInvestValueRBCell = new MVCViewTableCell
				()
				
				{
					Controller = this,
					Id = "tdComplianceInvestValueRBCell",
					ParentElement = _trComplianceInvestValueRow
				};
				
				// The radio cell holds a single div child, initialized just before it is added.
				_tdComplianceInvestValueRBCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeComplianceInvestValueRBCellComplianceInvestValueRBDivElement();
				_tdComplianceInvestValueRBCell.ChildElements.Add(_tdComplianceInvestValueRBCellDivComplianceInvestValueRBDiv);
			}
		}
		#endregion

	}
}

#pragma warning restore 1591
