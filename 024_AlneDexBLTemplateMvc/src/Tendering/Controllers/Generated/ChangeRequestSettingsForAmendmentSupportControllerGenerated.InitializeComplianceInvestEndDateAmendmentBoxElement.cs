/*
 * Lazily builds and registers view elements for the amendment financial settings table: the
 * compliance investment end date box, the third cell of the compliance investment value row, and
 * the compliance repayment row with its label cell. Each initializer creates its element only
 * while its backing field is null, binds it to this controller and a parent element, and registers
 * it with AddViewElementInstance under a fixed key. Row and cell initializers call their child
 * initializers in order and add each result to the collection. Parent fields are read when the
 * child is constructed, so a parent must already be assigned for the child to receive it.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using global::Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using global::Fenlalio.CommonLibrary.Utils;
	using global::Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using global::Fenlalio.CommonLibrary.MvcLib.Expressions;
	using global::Fenlalio.ReferenceData.Mvc;
	using global::Fenlalio.ReferenceData.Services.Contracts.Search;
	using global::Fenlalio.Translator.Services.Contracts;
	using global::System;
	using global::Fenlalio.CommonLibrary.Common;
	using global::Fenlalio.CommonLibrary.MvcBase;
	using global::Fenlalio.CommonLibrary.MvcBase.Views;
	using global::Fenlalio.CommonLibrary.MvcLib;
	using global::Fenlalio.CommonLibrary.MvcLib.Controllers;
	using global::Fenlalio.CommonLibrary.MvcLib.Utils;
	using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using global::AlneDex.BLTemplate.Mvc;
	using global::AlneDex.CommonBusiness.Mvc;
	using global::AlneDex.ProcurementProcedureProfile.Engine.Mvc;
	using global::AlneDex.ProcurementProcedureProfile.MetaModel;
	using global::System.Web.Mvc;
	using global::AlneDex.BLTemplate.Mvc.Tendering;
	using global::AlneDex.BLTemplate.Mvc.Tendering.Models;
	using global::Fenlalio.ReferenceData.Services.Contracts;
	using global::AlneDex.BusinessItemLibrary.MVC.Controllers;
	using global::System.Collections.Generic;
	using global::System.Linq;
	using global::AlneDex.CommonBusiness.Services.Contracts;
	using global::AlneDex.Mvc.Marketplace.Tendering.Models;

	public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
	{
		public virtual void InitializeComplianceInvestEndDateAmendmentBoxElement()
		{
			// The null check makes repeated calls harmless: the box is built and registered once,
			// and later calls do nothing.
			if (_dtmbComplianceInvestEndDateAmendmentBox == null)
			{
				// One empty wrapper is shared by HelpText and Title.
				var empty = new StringValueWrapper("");
				// IsVisible is a delegate that is evaluated on each read: true only when
				// ComplianceInvestment has a value and that value is true. IsEnabled, by contrast,
				// is computed once, here. For example, with ComplianceInvestment true,
				// FinancialSettingsEditable true and AdvancedContractManagementExpired false, it
				// is true. If AdvancedContractManagementExpired has no value, it is false.
				_dtmbComplianceInvestEndDateAmendmentBox = new MVCViewDateTimeBox("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.dtmbComplianceInvestEndDateAmendmentBox")
				{ 
					Controller = this, 
					Id = "dtmbComplianceInvestEndDateAmendmentBox", 
					Name = "dtmbComplianceInvestEndDateAmendmentBox", 
					ValueNode = () => Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceInvestEndDate, 
					IsVisible = new DelegateValueWrapper<bool?>(()=>Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceInvestment.HasValue && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceInvestment != null && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceInvestment.Value.Value), 
					IsEnabled = (Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceInvestment.HasValue && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceInvestment != null && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceInvestment.Value.Value && Model.FinancialSettingsEditable != null && Model.FinancialSettingsEditable.Value.HasValue && Model.FinancialSettingsEditable.Value.Value && Model.AdvancedContractManagementExpired.Value.HasValue) ? !Model.AdvancedContractManagementExpired.Value.Value : false, 
					ParentElement = _tdComplianceInvestEndDateAmendmentFieldCell, 
					HelpText = empty, 
					Title = empty, 
					Value = Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceInvestEndDate, 
					TimeZoneCode = Model.CurrentAmendment.Value.TimeZoneCode
				}
				;
				// The label is attached after construction, so it uses whatever
				// _lblComplianceInvestEndDateAmendmentLabel holds at this moment.
				_dtmbComplianceInvestEndDateAmendmentBox.AssociatedLabel = _lblComplianceInvestEndDateAmendmentLabel;
				// ValidateWorkingHours is called once with the box and the model path key, and its
				// result is frozen into a BooleanValueWrapper rather than re-evaluated later.
				_dtmbComplianceInvestEndDateAmendmentBox.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbComplianceInvestEndDateAmendmentBox, "Model_CurrentAmendment_FinancialSettings_ComplianceInvestEndDate"));
				// A node identifier is attached only when the amendment and its financial settings
				// both have values and the end date node exists and is enabled; otherwise NodeId
				// is left untouched.
				if (Model.CurrentAmendment.Value.HasValue && Model.CurrentAmendment.Value.FinancialSettings.HasValue && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceInvestEndDate != null && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceInvestEndDate.IsEnabled)
				{
					// The identifier wraps the end date node under the box name with a "_txt"
					// suffix, a fixed English label and the label's sentence code.
					var node = new MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceInvestEndDate);
					node.Name = "dtmbComplianceInvestEndDateAmendmentBox_txt";
					node.Label = new StringValueWrapper("Warranty End Date");
					node.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblComplianceInvestEndDateAmendmentLabel");
					Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceInvestEndDate.NodeId = node;
				}
				AddViewElementInstance("ComplianceInvestEndDateAmendmentBox", (IMVCViewElement)_dtmbComplianceInvestEndDateAmendmentBox);
			}
		}
		public virtual void InitializeComplianceInvestValueAmendmentRowCell3Element()
		{
			if (_trComplianceInvestValueAmendmentRowTdCell3 == null)
			{
				// A cell with no content of its own, styled with CssClass "Validation" and
				// parented to the compliance investment value row.
				_trComplianceInvestValueAmendmentRowTdCell3 = new MVCViewTableCell((string)null)
				{ 
					Controller = this, 
					Id = "trComplianceInvestValueAmendmentRow_tdCell3", 
					CssClass = "Validation", 
					ParentElement = _trComplianceInvestValueAmendmentRow
				}
				;
				AddViewElementInstance("ComplianceInvestValueAmendmentRowCell3", (IMVCViewElement)_trComplianceInvestValueAmendmentRowTdCell3);
			}
		}
		public virtual void InitializeComplianceRepaymentAmendmentRowElement()
		{
			if (_trComplianceRepaymentAmendmentRow == null)
			{
				// The row is visible only when Warranties has a true value and Compliance has a
				// true value. If Compliance has no value, the conditional yields false and the row
				// stays hidden even with Warranties true.
				_trComplianceRepaymentAmendmentRow = new MVCViewTableRow((string)null)
				{ 
					Controller = this, 
					Id = "trComplianceRepaymentAmendmentRow", 
					IsVisible = new DelegateValueWrapper<bool?>(()=>Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties.HasValue && Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties != null && Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties.Value.Value && (Model.CurrentAmendment.Value.FinancialSettings.Value.Compliance.HasValue && Model.CurrentAmendment.Value.FinancialSettings.Value.Compliance != null ? Model.CurrentAmendment.Value.FinancialSettings.Value.Compliance.Value.Value: false)), 
					ParentElement = _tblFinancialSettingsAmendmentTable
				}
				;
				// The row field is already assigned, so each cell initializer below picks it up as
				// ParentElement. Each initializer runs before its Add so the added field is
				// non-null, and the cells are added in label, field, validation order.
				_trComplianceRepaymentAmendmentRow.Cells = new MVCViewTableCellCollection();
				InitializeComplianceRepaymentAmendmentLabelCellElement();
				_trComplianceRepaymentAmendmentRow.Cells.Add(_tdComplianceRepaymentAmendmentLabelCell);
				InitializeComplianceRepaymentAmendmentFieldCellElement();
				_trComplianceRepaymentAmendmentRow.Cells.Add(_tdComplianceRepaymentAmendmentFieldCell);
				InitializeComplianceRepaymentAmendmentRowCell3Element();
				_trComplianceRepaymentAmendmentRow.Cells.Add(_trComplianceRepaymentAmendmentRowTdCell3);
				AddViewElementInstance("ComplianceRepaymentAmendmentRow", (IMVCViewElement)_trComplianceRepaymentAmendmentRow);
			}
		}
		public virtual void InitializeComplianceRepaymentAmendmentLabelCellElement()
		{
			if (_tdComplianceRepaymentAmendmentLabelCell == null)
			{
				_tdComplianceRepaymentAmendmentLabelCell = new MVCViewTableCell((string)null)
				{ 
					Controller = this, 
					Id = "tdComplianceRepaymentAmendmentLabelCell", 
					CssClass = "Label", 
					ParentElement = _trComplianceRepaymentAmendmentRow
				}
				;
				// The repayment checkbox is initialized and then placed in the label cell, which
				// is already assigned as its possible parent.
				_tdComplianceRepaymentAmendmentLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeComplianceRepaymentAmendmentCBElement();
				_tdComplianceRepaymentAmendmentLabelCell.ChildElements.Add(_chkComplianceRepaymentAmendmentCB);
				AddViewElementInstance("ComplianceRepaymentAmendmentLabelCell", (IMVCViewElement)_tdComplianceRepaymentAmendmentLabelCell);
			}
		}
	}
}
