/*
 * Builds the view elements for the compliance-works part of an amendment's financial settings
 * form: a checkbox with its label and cells, and a percentage row. Each Initialize method creates
 * its element only while the backing field is null, wires it to this controller and to a parent
 * element, and registers it through AddViewElementInstance. Container methods create their child
 * collection, call the child initializers and then add the resulting fields, so the order of the
 * calls fixes the rendered order. ParentElement is read from a field when an element is
 * constructed, so a parent built later leaves it null.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Mvc.Marketplace.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated 
{	
	/// <summary>
	/// Partial controller ChangeRequestSettingsForAmendmentSupportControllerGenerated.
	/// </summary>
	public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
	{
		#region Element initialization

		/// <summary>
		/// Initializes the 'chkComplianceWorksQualityAmendmentCB'.
		/// </summary>
		public virtual void InitializeComplianceWorksQualityAmendmentCBElement()
		{
			// The null check makes repeated calls do nothing, so the element is built and
			// registered once per controller instance.
			if(_chkComplianceWorksQualityAmendmentCB == null)
			{
				// One empty wrapper serves as both the help text and the title.
				IValueWrapper<string> websiteHelp = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				// IsEnabled is computed once, here: the checkbox is enabled only when
				// AdvancedContractManagementExpired has a value and it is false, so null or true
				// disables it. ValueNode is a lambda, so the model node is resolved only when it
				// is read.
				_chkComplianceWorksQualityAmendmentCB = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.chkComplianceWorksQualityAmendmentCB")
				{
					Controller = this,
					Id = "chkComplianceWorksQualityAmendmentCB",
					Name = "chkComplianceWorksQualityAmendmentCB",
					ValueNode = () => Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWorksQuality,
					IsEnabled = (Model.AdvancedContractManagementExpired.Value.HasValue && !Model.AdvancedContractManagementExpired.Value.Value),
					ParentElement = _tdComplianceWorksQualityAmendmentLabelCell,
					HelpText = websiteHelp,
					Title = websiteHelp
				};

				#region Declare triggers for the chkComplianceWorksQualityAmendmentCB element

				// A click posts back by Ajax to ComplianceWorksQualityChanged on this controller's
				// area and controller, submits the form and blocks it while the request runs.
				_chkComplianceWorksQualityAmendmentCB.OnClick.Add(
					new MVCViewElementPostBackTrigger()
					{
						AreaName = AreaName,
						ControllerName = ControllerName,
						BypassFormSubmit = false,
						ActionName = "ComplianceWorksQualityChanged",
						UseAjax = true,
						BlockForm = true
					});

				#endregion
				// Each link of the model chain is checked before it is dereferenced. The node gets
				// an identifier only when it exists and is enabled; otherwise its NodeId is left
				// as it was.
				if(Model.CurrentAmendment.HasValue && Model.CurrentAmendment.Value.FinancialSettings.HasValue && !ReferenceEquals(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWorksQuality, null) && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWorksQuality.IsEnabled)
				{
					// The identifier is named after the checkbox id, which ties this model node to
					// the element.
					var nodeId = new MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWorksQuality);
					nodeId.Name = "chkComplianceWorksQualityAmendmentCB";
					Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWorksQuality.NodeId = nodeId;
				}

				// The service action key matches the action named in the click trigger above.
				GetServiceActionConfiguration(new List<string>() { "ChangeRequestSettingsForAmendmentSupport.ComplianceWorksQualityChanged" }, _chkComplianceWorksQualityAmendmentCB);
				
				// The element is registered under its name without the "chk" prefix.
				AddViewElementInstance(
					name: "ComplianceWorksQualityAmendmentCB",
					element: _chkComplianceWorksQualityAmendmentCB);
			}
		}

		/// <summary>
		/// Initializes the 'tdComplianceWorksQualityAmendmentFieldCell'.
		/// </summary>
		public virtual void InitializeComplianceWorksQualityAmendmentFieldCellElement()
		{
			if(_tdComplianceWorksQualityAmendmentFieldCell == null)
			{
				_tdComplianceWorksQualityAmendmentFieldCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tdComplianceWorksQualityAmendmentFieldCell",
					CssClass = "Field",
					ParentElement = _trComplianceWorksQualityAmendmentRow,
					ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(4)
				};
				// The child collection must exist before the label is added. The label initializer
				// reads this cell's field, which is already assigned above, so the label gets this
				// cell as its parent.
				_tdComplianceWorksQualityAmendmentFieldCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// Children
				InitializeComplianceWorksQualityAmendmentLabelElement();
				// If the label was already built by an earlier call, that existing instance is the
				// one added.
				_tdComplianceWorksQualityAmendmentFieldCell.ChildElements.Add(_lblComplianceWorksQualityAmendmentLabel);
				_tdComplianceWorksQualityAmendmentFieldCell.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(4);
				AddViewElementInstance(
					name: "ComplianceWorksQualityAmendmentFieldCell",
					element: _tdComplianceWorksQualityAmendmentFieldCell);
			}
		}

		/// <summary>
		/// Initializes the 'lblComplianceWorksQualityAmendmentLabel'.
		/// </summary>
		public virtual void InitializeComplianceWorksQualityAmendmentLabelElement()
		{
			if(_lblComplianceWorksQualityAmendmentLabel == null)
			{
				// The label's text, help text and title all share this one wrapper.
				IValueWrapper<string> websiteHelp = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Stability and Quality of Works");
				_lblComplianceWorksQualityAmendmentLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblComplianceWorksQualityAmendmentLabel")
				{
					Controller = this,
					Id = "lblComplianceWorksQualityAmendmentLabel",
					ParentElement = _tdComplianceWorksQualityAmendmentFieldCell,
					HelpText = websiteHelp,
					Title = websiteHelp,
					Text = websiteHelp
				};
				// When the text is a format wrapper, its values are serialized into a
				// data-sentencevalues attribute. A value with none becomes an empty string, so the
				// values "a" and an unset one give [{symbolId:"", value:"a"}, {symbolId:"",
				// value:""}].
				if(_lblComplianceWorksQualityAmendmentLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var formatValues = _lblComplianceWorksQualityAmendmentLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach(var vw in formatValues.Values)
					{
						sentenceValues.Add(new
						{
							symbolId = "",
								value = vw.HasValue ? vw.Value : string.Empty
						});
					}
					_lblComplianceWorksQualityAmendmentLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				AddViewElementInstance(
					name: "ComplianceWorksQualityAmendmentLabel",
					element: _lblComplianceWorksQualityAmendmentLabel);
			}
		}

		/// <summary>
		/// Initializes the 'trComplianceWorksQualityAmendmentRow_tdCell3'.
		/// </summary>
		public virtual void InitializeComplianceWorksQualityAmendmentRowCell3Element()
		{
			// The validation cell is the last cell of the quality row and has no children of its
			// own.
			if(_trComplianceWorksQualityAmendmentRowTdCell3 == null)
			{
				_trComplianceWorksQualityAmendmentRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = this,
					Id = "trComplianceWorksQualityAmendmentRow_tdCell3",
					CssClass = "Validation",
					ParentElement = _trComplianceWorksQualityAmendmentRow
				};
				AddViewElementInstance(
					name: "ComplianceWorksQualityAmendmentRowCell3",
					element: _trComplianceWorksQualityAmendmentRowTdCell3);
			}
		}

		/// <summary>
		/// Initializes the 'trComplianceWorksPercentageAmendmentRow'.
		/// </summary>
		public virtual void InitializeComplianceWorksPercentageAmendmentRowElement()
		{
			if(_trComplianceWorksPercentageAmendmentRow == null)
			{
				// IsVisible is a delegate, so visibility is worked out from the current model each
				// time it is read, not fixed at construction.
				_trComplianceWorksPercentageAmendmentRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
				{
					Controller = this,
					Id = "trComplianceWorksPercentageAmendmentRow",
					IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => {
						// The row is visible when Warranties and Compliance both hold true and
						// WarrantiesByLotsGroupsStages is unset or false. For example, true, true
						// and unset shows the row, while true, true and true hides it. Each
						// HasValue is tested before its Value.Value is read.
						return (Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties.HasValue && Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties != null && Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties.Value.Value && Model.CurrentAmendment.Value.FinancialSettings.Value.Compliance.HasValue && Model.CurrentAmendment.Value.FinancialSettings.Value.Compliance != null && Model.CurrentAmendment.Value.FinancialSettings.Value.Compliance.Value.Value && (Model.CurrentAmendment.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.HasValue ? !Model.CurrentAmendment.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.Value.Value : true));
					}),
					ParentElement = _tblFinancialSettingsAmendmentTable
				};
				// The cells are added in call order: the empty cell, the percentage label and
				// field, the start-date label and field, then the validation cell. Their
				// initializers can read this row's field because it is already assigned.
				_trComplianceWorksPercentageAmendmentRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				// Children
				InitializeComplianceWorksPercentageAmendmentRowAmendmentEmptyCell1Element();
				_trComplianceWorksPercentageAmendmentRow.Cells.Add(_trComplianceWorksPercentageAmendmentRowTdAmendmentEmptyCell1);
				InitializeComplianceWorksPercentageAmendmentLabelCellElement();
				_trComplianceWorksPercentageAmendmentRow.Cells.Add(_tdComplianceWorksPercentageAmendmentLabelCell);
				InitializeComplianceWorksPercentageAmendmentFieldCellElement();
				_trComplianceWorksPercentageAmendmentRow.Cells.Add(_tdComplianceWorksPercentageAmendmentFieldCell);
				InitializeComplianceWorksStartDateAmendmentLabelCellElement();
				_trComplianceWorksPercentageAmendmentRow.Cells.Add(_tdComplianceWorksStartDateAmendmentLabelCell);
				InitializeComplianceWorksStartDateAmendmentFieldCellElement();
				_trComplianceWorksPercentageAmendmentRow.Cells.Add(_tdComplianceWorksStartDateAmendmentFieldCell);
				InitializeComplianceWorksPercentageAmendmentRowCell3Element();
				_trComplianceWorksPercentageAmendmentRow.Cells.Add(_trComplianceWorksPercentageAmendmentRowTdCell3);
				// The row is registered only after all six cells have been added to it.
				AddViewElementInstance(
					name: "ComplianceWorksPercentageAmendmentRow",
					element: _trComplianceWorksPercentageAmendmentRow);
			}
		}
		#endregion
	}
}
