/*
 * Builds, once per controller instance, part of the view element tree for the current amendment's
 * compliance wages value: a radio button bound to the amendment's financial settings, and a field
 * cell holding a table whose first row gets two cells. Each Initialize method returns at once if
 * its backing field is already set. Otherwise it creates the element with its parent, builds and
 * attaches its children, then registers the element under a string key with
 * AddViewElementInstance. The order matters because a child reads its parent's field when it is
 * built, so the cell must exist before its table and the table before its row.
 */
using AlneDex.Mvc.Marketplace.Tendering.Services.Contracts;
using System.Collections.Generic;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.BI.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Mvc.Community.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
	{
		#region construct view element implementation

		public virtual void InitializeComplianceWagesValueAmendmentRBCellComplianceWagesValueAmendmentRBDivComplianceWagesValueAmendmentRBElement()
		{
			// The null check makes the method idempotent, so any number of calls yields one radio
			// button and one registration.
			if (this._tdComplianceWagesValueAmendmentRBCellDivComplianceWagesValueAmendmentRBDivRdbComplianceWagesValueAmendmentRB == null)
			{
				// One wrapper serves as help text, title and label, so all three always show the
				// same string.
				var labelText = new StringValueWrapper("Value of the warranty");

				// ValueNode is a lambda and is read each time it is used, but IsEnabled is
				// computed once here. It is true only when the check node is enabled and
				// ComplianceWages holds true. It also reads CurrentAmendment.Value and
				// FinancialSettings.Value without HasValue checks, so both must be present when
				// this runs.
				this._tdComplianceWagesValueAmendmentRBCellDivComplianceWagesValueAmendmentRBDivRdbComplianceWagesValueAmendmentRB = new AlneDex.Mvc.Marketplace.ViewElements.ExtendedRadioButton(@"BusinessLine.Tendering.ChangeRequestSettingsForAmendment.tdComplianceWagesValueAmendmentRBCell_divComplianceWagesValueAmendmentRBDiv_rdbComplianceWagesValueAmendmentRB")
				{
					Controller = this,
					Id = @"tdComplianceWagesValueAmendmentRBCell_divComplianceWagesValueAmendmentRBDiv_rdbComplianceWagesValueAmendmentRB",
					Name = @"ComplianceWagesValueAmendmentRB",
					ValueNode = () => { return this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWagesValueCheck; },
					IsEnabled = this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWagesValueCheck.IsEnabled && this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWages.HasValue && this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWages.Value.Value,
					ParentElement = this._tdComplianceWagesValueAmendmentRBCellDivComplianceWagesValueAmendmentRBDiv,

					HelpText = labelText,
					Title = labelText,

					Text = labelText,
					Value = new StringValueWrapper(@"true"),
				};

				// This runs only when the label is a format wrapper. Each format argument becomes
				// an entry with an empty Id and its value, or an empty string when the argument
				// has no value. The list is serialized into the data-sentencevalues HTML
				// attribute.
				if (_tdComplianceWagesValueAmendmentRBCellDivComplianceWagesValueAmendmentRBDivRdbComplianceWagesValueAmendmentRB.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var formatWrapper = _tdComplianceWagesValueAmendmentRBCellDivComplianceWagesValueAmendmentRBDivRdbComplianceWagesValueAmendmentRB.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (IValueWrapper<string> valueWrapper in formatWrapper.Values)
						sentenceValues.Add(new { Id = string.Empty, Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });

					_tdComplianceWagesValueAmendmentRBCellDivComplianceWagesValueAmendmentRBDivRdbComplianceWagesValueAmendmentRB.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// The node identifier is stamped only when the amendment, its financial settings
				// and the check node all exist and the node is enabled. It ties the model node to
				// this element's id.
				if (this.Model.CurrentAmendment.HasValue && this.Model.CurrentAmendment.Value.FinancialSettings.HasValue && !object.ReferenceEquals(this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWagesValueCheck, null)
				   && this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWagesValueCheck.IsEnabled)
				{
					MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWagesValueCheck);
					nodeIdentifier.Name = @"tdComplianceWagesValueAmendmentRBCell_divComplianceWagesValueAmendmentRBDiv_rdbComplianceWagesValueAmendmentRB";
					this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWagesValueCheck.NodeId = nodeIdentifier;
				}

				// This passes the service action key for the value-changed handler together with
				// the radio button it applies to.
				this.GetServiceActionConfiguration(new List<string>(){"ChangeRequestSettingsForAmendmentSupport.ComplianceWagesValueChanged"}, this._tdComplianceWagesValueAmendmentRBCellDivComplianceWagesValueAmendmentRBDivRdbComplianceWagesValueAmendmentRB);

				// A click posts back by Ajax to ComplianceWagesValueChanged on this controller's
				// area and controller. It submits the form (BypassFormSubmit is false) and blocks
				// the form while the request runs.
				this._tdComplianceWagesValueAmendmentRBCellDivComplianceWagesValueAmendmentRBDivRdbComplianceWagesValueAmendmentRB.OnClick.Add(new MVCViewElementPostBackTrigger
				{
					AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = @"ComplianceWagesValueChanged", UseAjax = true, BlockForm = true
				});

				// The registration key is the method-name stem, not the element's HTML Id.
				AddViewElementInstance("ComplianceWagesValueAmendmentRBCellComplianceWagesValueAmendmentRBDivComplianceWagesValueAmendmentRB", this._tdComplianceWagesValueAmendmentRBCellDivComplianceWagesValueAmendmentRBDivRdbComplianceWagesValueAmendmentRB);
			}
		}

		public virtual void InitializeComplianceWagesValueAmendmentFieldCellElement()
		{
			if (this._tdComplianceWagesValueAmendmentFieldCell == null)
			{
				// The parent is whatever the row field holds at this moment; this method never
				// builds the row.
				this._tdComplianceWagesValueAmendmentFieldCell = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = @"tdComplianceWagesValueAmendmentFieldCell",
					ParentElement = this._trComplianceWagesValueAmendmentRow
				};
				// The collection must exist before the Add below. The child initializer runs in
				// between so that its field is set when it is added.
				this._tdComplianceWagesValueAmendmentFieldCell.ChildElements = new MVCViewElementCollection();
				this.InitializeComplianceWagesValueAmendmentFieldCellComplianceWagesValueAmendmentTableElement();
				this._tdComplianceWagesValueAmendmentFieldCell.ChildElements.Add(this._tdComplianceWagesValueAmendmentFieldCellTblComplianceWagesValueAmendmentTable);

				AddViewElementInstance("ComplianceWagesValueAmendmentFieldCell", this._tdComplianceWagesValueAmendmentFieldCell);
			}
		}

		public virtual void InitializeComplianceWagesValueAmendmentFieldCellComplianceWagesValueAmendmentTableElement()
		{
			if (this._tdComplianceWagesValueAmendmentFieldCellTblComplianceWagesValueAmendmentTable == null)
			{
				// Because && binds tighter than ?:, the table is visible only when ComplianceWages
				// has a value, that value is true, and ComplianceWagesValueCheck has a value. Its
				// result is then the check's value, otherwise false. For example, wages true and
				// check false hides the table, and wages false hides it whatever the check holds.
				// Unlike IsEnabled above, this delegate is re-evaluated each time visibility is
				// read.
				this._tdComplianceWagesValueAmendmentFieldCellTblComplianceWagesValueAmendmentTable = new MVCViewTable(null)
				{
				    Controller = this,
				    Id = @"tdComplianceWagesValueAmendmentFieldCell_tblComplianceWagesValueAmendmentTable",
				    IsVisible = new DelegateValueWrapper<bool?>(() => { return this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWages.HasValue && this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWages != null && this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWages.Value.Value && this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWagesValueCheck.HasValue ? this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWagesValueCheck.Value.Value : false; }),
				    ParentElement = this._tdComplianceWagesValueAmendmentFieldCell
				};
				// As with the cell, the table's children are created and attached only after the
				// table field is assigned, because the row takes the table as its ParentElement.
				this._tdComplianceWagesValueAmendmentFieldCellTblComplianceWagesValueAmendmentTable.ChildElements = new MVCViewElementCollection();
				this.InitializeComplianceWagesValueAmendmentFieldCellComplianceWagesValueAmendmentTableRow1Element();
				this._tdComplianceWagesValueAmendmentFieldCellTblComplianceWagesValueAmendmentTable.ChildElements.Add(this._tdComplianceWagesValueAmendmentFieldCellTblComplianceWagesValueAmendmentTableTrRow1);

				AddViewElementInstance("ComplianceWagesValueAmendmentFieldCellComplianceWagesValueAmendmentTable", this._tdComplianceWagesValueAmendmentFieldCellTblComplianceWagesValueAmendmentTable);
			}
		}

		public virtual void InitializeComplianceWagesValueAmendmentFieldCellComplianceWagesValueAmendmentTableRow1Element()
		{
			if (this._tdComplianceWagesValueAmendmentFieldCellTblComplianceWagesValueAmendmentTableTrRow1 == null)
			{
				// The row's parent is the table field, which the calling table initializer has
				// already assigned.
				this._tdComplianceWagesValueAmendmentFieldCellTblComplianceWagesValueAmendmentTableTrRow1 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = @"tdComplianceWagesValueAmendmentFieldCell_tblComplianceWagesValueAmendmentTable_trRow1",
					ParentElement = this._tdComplianceWagesValueAmendmentFieldCellTblComplianceWagesValueAmendmentTable
				};
				// Rows hold their children in Cells rather than ChildElements. Cell1 is added
				// before Cell2, and that insertion order becomes their column order.
				this._tdComplianceWagesValueAmendmentFieldCellTblComplianceWagesValueAmendmentTableTrRow1.Cells = new MVCViewTableCellCollection();
				this.InitializeComplianceWagesValueAmendmentFieldCellComplianceWagesValueAmendmentTableRow1Cell1Element();
				this._tdComplianceWagesValueAmendmentFieldCellTblComplianceWagesValueAmendmentTableTrRow1.Cells.Add(this._tdComplianceWagesValueAmendmentFieldCellTblComplianceWagesValueAmendmentTableTrRow1TdCell1);
				this.InitializeComplianceWagesValueAmendmentFieldCellComplianceWagesValueAmendmentTableRow1Cell2Element();
				this._tdComplianceWagesValueAmendmentFieldCellTblComplianceWagesValueAmendmentTableTrRow1.Cells.Add(this._tdComplianceWagesValueAmendmentFieldCellTblComplianceWagesValueAmendmentTableTrRow1TdCell2);

				AddViewElementInstance("ComplianceWagesValueAmendmentFieldCellComplianceWagesValueAmendmentTableRow1", this._tdComplianceWagesValueAmendmentFieldCellTblComplianceWagesValueAmendmentTableTrRow1);
			}
		}
	#endregion
	}
}
