/*
 * Builds, on first use, the amendment view elements for the compliance repay value: a radio button
 * bound to the current amendment's financial settings, a field cell, the table inside that cell
 * and the table's first row. Each Initialize method creates its element only while its backing
 * field is null, sets its parent from another backing field, creates its children through their
 * own initializers before adding them, and registers the element by name with
 * AddViewElementInstance. The parents must be initialized first, because each ParentElement is
 * read from its field at construction time and is null if that parent has not been built yet.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.Common;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Auto-generated base controller for ChangeRequestSettingsForAmendmentSupportController
	/// </summary>
	public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
	{
		/// <summary>
		/// Creates the radio button whose value node is the ComplianceRepayValueCheck of the
		/// current amendment's financial settings, sets its enabled state, click postback and node
		/// identifier, and then registers it.
		/// </summary>
		public virtual void InitializeComplianceRepayValueAmendmentRBCellComplianceRepayValueAmendmentRBDivComplianceRepayValueAmendmentRBElement()
		{
			// The null check makes repeated calls no-ops, so the same instance is kept and it is
			// never registered twice.
			if (_tdComplianceRepayValueAmendmentRBCellDivComplianceRepayValueAmendmentRBDivRdbComplianceRepayValueAmendmentRB == null)
			{
				// A single wrapper instance is assigned to HelpText, Title and Text, so all three
				// share the same object.
				var helpTextStringValueWrapper = new StringValueWrapper("Value of the warranty");
				// ValueNode is a lambda and reads the model each time it is called, but IsEnabled
				// is computed once here. It is true only when the check node is enabled,
				// ComplianceRepayment has a value and that value is true. For example,
				// ComplianceRepayment holding false gives a disabled button.
				_tdComplianceRepayValueAmendmentRBCellDivComplianceRepayValueAmendmentRBDivRdbComplianceRepayValueAmendmentRB = new MVCViewRadioButton("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.tdComplianceRepayValueAmendmentRBCell_divComplianceRepayValueAmendmentRBDiv_rdbComplianceRepayValueAmendmentRB")
				{
					Controller = this,
					Id = "tdComplianceRepayValueAmendmentRBCell_divComplianceRepayValueAmendmentRBDiv_rdbComplianceRepayValueAmendmentRB",
					Name = "ComplianceRepayValueAmendmentRB",
					ValueNode = () => Model.CurrentAmendment.WithValue<RequestAmendmentModel, RequestAmendmentModelGenerated, INode>().FinancialSettings.WithValue<FinancialSettingsModel, FinancialSettingsModelGenerated, INode>().ComplianceRepayValueCheck,
					IsEnabled = Model.CurrentAmendment.WithValue<RequestAmendmentModel, RequestAmendmentModelGenerated, INode>().FinancialSettings.WithValue<FinancialSettingsModel, FinancialSettingsModelGenerated, INode>().ComplianceRepayValueCheck.IsEnabled && Model.CurrentAmendment.WithValue<RequestAmendmentModel, RequestAmendmentModelGenerated, INode>().FinancialSettings.WithValue<FinancialSettingsModel, FinancialSettingsModelGenerated, INode>().ComplianceRepayment.HasValue && Model.CurrentAmendment.WithValue<RequestAmendmentModel, RequestAmendmentModelGenerated, INode>().FinancialSettings.WithValue<FinancialSettingsModel, FinancialSettingsModelGenerated, INode>().ComplianceRepayment.Value.Value,
					ParentElement = this._tdComplianceRepayValueAmendmentRBCellDivComplianceRepayValueAmendmentRBDiv,
					HelpText = helpTextStringValueWrapper,
					Title = helpTextStringValueWrapper,
					Text = helpTextStringValueWrapper,
					Value = new StringValueWrapper("true")
				};
				// This branch runs only when the Text wrapper is a StringFormatValueWrapper. In
				// that case each of its format values becomes a token for the client.
				if (this._tdComplianceRepayValueAmendmentRBCellDivComplianceRepayValueAmendmentRBDivRdbComplianceRepayValueAmendmentRB.Text is StringFormatValueWrapper)
				{
					var sentenceToken = new List<object>();
					var asFormat = _tdComplianceRepayValueAmendmentRBCellDivComplianceRepayValueAmendmentRBDivRdbComplianceRepayValueAmendmentRB.Text as StringFormatValueWrapper;
					// Each value becomes an object with an empty type. A value whose HasValue is
					// false is sent as an empty string, so the token count still equals the count
					// of format values.
					foreach (IValueWrapper<string> va in asFormat.Values)
					{
						sentenceToken.Add(new
						{
							type = string.Empty,
							value = (va.HasValue ? va.Value : string.Empty)
						});
					}
					// The token list is serialized through JsonHelper's HTML-attribute serializer
					// into the data-sentencevalues attribute.
					_tdComplianceRepayValueAmendmentRBCellDivComplianceRepayValueAmendmentRBDivRdbComplianceRepayValueAmendmentRB.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceToken);
				}
				// Clicking posts back by AJAX to the ComplianceRepayValueChanged action of this
				// controller and area, with BypassFormSubmit false and BlockForm set while the
				// request runs.
				_tdComplianceRepayValueAmendmentRBCellDivComplianceRepayValueAmendmentRBDivRdbComplianceRepayValueAmendmentRB.OnClick.Add(new MVCViewElementPostBackTrigger() {
					AreaName = AreaName,
					ControllerName = ControllerName,
					BypassFormSubmit = false,
					ActionName = "ComplianceRepayValueChanged",
					UseAjax = true,
					BlockForm = true
				});
				// The NodeId is assigned only after checking that CurrentAmendment and
				// FinancialSettings have values and that the check node is non-null and enabled.
				// Any missing level skips the assignment.
				if (this.Model.CurrentAmendment.HasValue && this.Model.CurrentAmendment.WithValue<RequestAmendmentModel, RequestAmendmentModelGenerated, INode>().FinancialSettings.HasValue && this.Model.CurrentAmendment.WithValue<RequestAmendmentModel, RequestAmendmentModelGenerated, INode>().FinancialSettings.WithValue<FinancialSettingsModel, FinancialSettingsModelGenerated, INode>().ComplianceRepayValueCheck != null && this.Model.CurrentAmendment.WithValue<RequestAmendmentModel, RequestAmendmentModelGenerated, INode>().FinancialSettings.WithValue<FinancialSettingsModel, FinancialSettingsModelGenerated, INode>().ComplianceRepayValueCheck.IsEnabled)
				{
					// The identifier wraps the check node and is given the radio button's Id as
					// its Name, which ties the model node to this element.
					var _tmpComplianceRepayValueAmendmentRBCellDivComplianceRepayValueAmendmentRBDivRdbComplianceRepayValueAmendmentRBNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentAmendment.WithValue<RequestAmendmentModel, RequestAmendmentModelGenerated, INode>().FinancialSettings.WithValue<FinancialSettingsModel, FinancialSettingsModelGenerated, INode>().ComplianceRepayValueCheck);
					_tmpComplianceRepayValueAmendmentRBCellDivComplianceRepayValueAmendmentRBDivRdbComplianceRepayValueAmendmentRBNodeIdentifier.Name = "tdComplianceRepayValueAmendmentRBCell_divComplianceRepayValueAmendmentRBDiv_rdbComplianceRepayValueAmendmentRB";
					Model.CurrentAmendment.WithValue<RequestAmendmentModel, RequestAmendmentModelGenerated, INode>().FinancialSettings.WithValue<FinancialSettingsModel, FinancialSettingsModelGenerated, INode>().ComplianceRepayValueCheck.NodeId = _tmpComplianceRepayValueAmendmentRBCellDivComplianceRepayValueAmendmentRBDivRdbComplianceRepayValueAmendmentRBNodeIdentifier;
				}
				// Passes the service action key for ComplianceRepayValueChanged together with the
				// radio button, matching the postback action set above.
				this.GetServiceActionConfiguration(new string[] { "ChangeRequestSettingsForAmendmentSupport.ComplianceRepayValueChanged" }, _tdComplianceRepayValueAmendmentRBCellDivComplianceRepayValueAmendmentRBDivRdbComplianceRepayValueAmendmentRB);
				// The registration name differs from the element's Id, so lookups through the
				// registry must use this name.
				this.AddViewElementInstance("ComplianceRepayValueAmendmentRBCellComplianceRepayValueAmendmentRBDivComplianceRepayValueAmendmentRB", _tdComplianceRepayValueAmendmentRBCellDivComplianceRepayValueAmendmentRBDivRdbComplianceRepayValueAmendmentRB);
			}
		}
		
		/// <summary>
		/// Creates the field cell under _trComplianceRepayValueAmendmentRow, builds its single
		/// child table, and registers the cell.
		/// </summary>
		public virtual void InitializeComplianceRepayValueAmendmentFieldCellElement()
		{
			if (_tdComplianceRepayValueAmendmentFieldCell == null)
			{
				_tdComplianceRepayValueAmendmentFieldCell = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tdComplianceRepayValueAmendmentFieldCell",
					ParentElement = _trComplianceRepayValueAmendmentRow
				}
				;
				// The child collection has to exist before the Add below, because the cell is
				// constructed without children.
				this._tdComplianceRepayValueAmendmentFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The table initializer runs before the Add, so the table field is set by the time
				// it is added.
				this.InitializeComplianceRepayValueAmendmentFieldCellComplianceRepayValueAmendmentTableElement();
				this._tdComplianceRepayValueAmendmentFieldCell.ChildElements.Add(this._tdComplianceRepayValueAmendmentFieldCellTblComplianceRepayValueAmendmentTable);
				this.AddViewElementInstance("ComplianceRepayValueAmendmentFieldCell", _tdComplianceRepayValueAmendmentFieldCell);
			}
		}
		
		/// <summary>
		/// Creates the table whose visibility follows both flags, then its first row, and registers
		/// it.
		/// </summary>
		public virtual void InitializeComplianceRepayValueAmendmentFieldCellComplianceRepayValueAmendmentTableElement()
		{
			if (_tdComplianceRepayValueAmendmentFieldCellTblComplianceRepayValueAmendmentTable == null)
			{
				// IsVisible is a delegate that is evaluated again on each read. It yields true
				// only when ComplianceRepayment and ComplianceRepayValueCheck both have values and
				// both are true. For example, repayment true with the check false gives false, and
				// the table is hidden.
				_tdComplianceRepayValueAmendmentFieldCellTblComplianceRepayValueAmendmentTable = new MVCViewTable(null)
				{
					Controller = this,
					Id = "tdComplianceRepayValueAmendmentFieldCell_tblComplianceRepayValueAmendmentTable",
					IsVisible = new DelegateValueWrapper<bool?>(() => (this.Model.CurrentAmendment.WithValue<RequestAmendmentModel, RequestAmendmentModelGenerated, INode>().FinancialSettings.WithValue<FinancialSettingsModel, FinancialSettingsModelGenerated, INode>().ComplianceRepayment.HasValue && this.Model.CurrentAmendment.WithValue<RequestAmendmentModel, RequestAmendmentModelGenerated, INode>().FinancialSettings.WithValue<FinancialSettingsModel, FinancialSettingsModelGenerated, INode>().ComplianceRepayment != null && this.Model.CurrentAmendment.WithValue<RequestAmendmentModel, RequestAmendmentModelGenerated, INode>().FinancialSettings.WithValue<FinancialSettingsModel, FinancialSettingsModelGenerated, INode>().ComplianceRepayment.Value.Value == true && this.Model.CurrentAmendment.WithValue<RequestAmendmentModel, RequestAmendmentModelGenerated, INode>().FinancialSettings.WithValue<FinancialSettingsModel, FinancialSettingsModelGenerated, INode>().ComplianceRepayValueCheck.HasValue && this.Model.CurrentAmendment.WithValue<RequestAmendmentModel, RequestAmendmentModelGenerated, INode>().FinancialSettings.WithValue<FinancialSettingsModel, FinancialSettingsModelGenerated, INode>().ComplianceRepayValueCheck.Value.Value == true ? true : false))
				}
				;
				// The parent is assigned after construction, and at that point the field cell
				// field is already set when this is called from the cell initializer.
				this._tdComplianceRepayValueAmendmentFieldCellTblComplianceRepayValueAmendmentTable.ParentElement = this._tdComplianceRepayValueAmendmentFieldCell;
				// The children collection is created before the row initializer, so that the row
				// can be added to it.
				this._tdComplianceRepayValueAmendmentFieldCellTblComplianceRepayValueAmendmentTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeComplianceRepayValueAmendmentFieldCellComplianceRepayValueAmendmentTableRow1Element();
				this._tdComplianceRepayValueAmendmentFieldCellTblComplianceRepayValueAmendmentTable.ChildElements.Add(this._tdComplianceRepayValueAmendmentFieldCellTblComplianceRepayValueAmendmentTableTrRow1);
				this.AddViewElementInstance("ComplianceRepayValueAmendmentFieldCellComplianceRepayValueAmendmentTable", _tdComplianceRepayValueAmendmentFieldCellTblComplianceRepayValueAmendmentTable);
			}
		}
		
		/// <summary>
		/// Creates the first table row with two cells, adding them to Cells after each cell's
		/// initializer has run, and registers the row.
		/// </summary>
		public virtual void InitializeComplianceRepayValueAmendmentFieldCellComplianceRepayValueAmendmentTableRow1Element()
		{
			if (_tdComplianceRepayValueAmendmentFieldCellTblComplianceRepayValueAmendmentTableTrRow1 == null)
			{
				_tdComplianceRepayValueAmendmentFieldCellTblComplianceRepayValueAmendmentTableTrRow1 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tdComplianceRepayValueAmendmentFieldCell_tblComplianceRepayValueAmendmentTable_trRow1",
					ParentElement = this._tdComplianceRepayValueAmendmentFieldCellTblComplianceRepayValueAmendmentTable
				}
				;
				// Rows hold their children in Cells rather than ChildElements, so this collection
				// must exist before either cell is added.
				this._tdComplianceRepayValueAmendmentFieldCellTblComplianceRepayValueAmendmentTableTrRow1.Cells = new MVCViewTableCellCollection();
				// Cell1 is initialized and added before Cell2, so Cell1 comes first in Cells.
				this.InitializeComplianceRepayValueAmendmentFieldCellComplianceRepayValueAmendmentTableRow1Cell1Element();
				_tdComplianceRepayValueAmendmentFieldCellTblComplianceRepayValueAmendmentTableTrRow1.Cells.Add(this._tdComplianceRepayValueAmendmentFieldCellTblComplianceRepayValueAmendmentTableTrRow1TdCell1);
				this.InitializeComplianceRepayValueAmendmentFieldCellComplianceRepayValueAmendmentTableRow1Cell2Element();
				_tdComplianceRepayValueAmendmentFieldCellTblComplianceRepayValueAmendmentTableTrRow1.Cells.Add(this._tdComplianceRepayValueAmendmentFieldCellTblComplianceRepayValueAmendmentTableTrRow1TdCell2);
				// The row is registered only after both cells are attached, so the registry entry
				// already holds the complete row.
				this.AddViewElementInstance("ComplianceRepayValueAmendmentFieldCellComplianceRepayValueAmendmentTableRow1", _tdComplianceRepayValueAmendmentFieldCellTblComplianceRepayValueAmendmentTableTrRow1);
			}
		}
	}
}
