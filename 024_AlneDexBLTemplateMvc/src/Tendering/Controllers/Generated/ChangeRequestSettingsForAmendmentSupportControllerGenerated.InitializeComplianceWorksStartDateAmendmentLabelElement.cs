/*
 * Builds, once each, the view elements for a warranty start date entry in the current amendment's
 * financial settings: a label, a table cell holding a date-time box, the box itself and a
 * validation cell. Each initializer is guarded by a null check on its backing field, so later
 * calls keep the existing element, and each registers its element through AddViewElementInstance
 * under a fixed key. The field cell initializer builds the box and adds it as the cell's only
 * child. The label takes the label cell field as its parent, and the box takes the label field as
 * its associated label, each at build time, so those fields must be set first or the links stay
 * null.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
		public virtual void InitializeComplianceWorksStartDateAmendmentLabelElement()
		{
			// The null guard makes repeat calls do nothing, so the element and its registration
			// happen at most once per controller instance.
			if(_lblComplianceWorksStartDateAmendmentLabel == null)
			{
				// One wrapper serves as help text, title and visible text, so all three show the
				// same string.
				StringValueWrapper helpText = new StringValueWrapper("Warranty Start Date");
				_lblComplianceWorksStartDateAmendmentLabel = new MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblComplianceWorksStartDateAmendmentLabel")
				{
					Controller = this,
					Id = "lblComplianceWorksStartDateAmendmentLabel",
					ParentElement = _tdComplianceWorksStartDateAmendmentLabelCell,
					HelpText = helpText,
					Title = helpText,
					Text = helpText
				};
				// Points the label at the date box by the same Id the box gets in its own
				// initializer.
				_lblComplianceWorksStartDateAmendmentLabel.AssociatedElementId = "dtmbComplianceWorksStartDateAmendmentBox";
				// Runs only when Text holds a StringFormatValueWrapper; each format value is then
				// added as an object whose value falls back to an empty string when it has none.
				if(_lblComplianceWorksStartDateAmendmentLabel.Text is StringFormatValueWrapper)
				{
					List<object> values = new List<object>();
					StringFormatValueWrapper format = _lblComplianceWorksStartDateAmendmentLabel.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> value in format.Values)
					{
						values.Add(new { 
							type = string.Empty, 
							value = value.HasValue ? value.Value : string.Empty
						});
					}
					// Writes the collected values as JSON into the data-sentencevalues HTML
					// attribute.
					_lblComplianceWorksStartDateAmendmentLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}
				AddViewElementInstance("ComplianceWorksStartDateAmendmentLabel", _lblComplianceWorksStartDateAmendmentLabel);
			}
		}

		public virtual void InitializeComplianceWorksStartDateAmendmentFieldCellElement()
		{
			if(_tdComplianceWorksStartDateAmendmentFieldCell == null)
			{
				// The cell is built with no content of its own and sits in the percentage
				// amendment row.
				_tdComplianceWorksStartDateAmendmentFieldCell = new MVCViewTableCell((string)null)
				{
					Controller = this,
					Id = "tdComplianceWorksStartDateAmendmentFieldCell",
					CssClass = "NoWrapText",
					ParentElement = _trComplianceWorksPercentageAmendmentRow
				};
				// The collection must exist before the box is added two lines down.
				_tdComplianceWorksStartDateAmendmentFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Building the box here, after the cell field is set, gives the box a non-null
				// parent.
				InitializeComplianceWorksStartDateAmendmentBoxElement();
				_tdComplianceWorksStartDateAmendmentFieldCell.ChildElements.Add(_dtmbComplianceWorksStartDateAmendmentBox);
				AddViewElementInstance("ComplianceWorksStartDateAmendmentFieldCell", _tdComplianceWorksStartDateAmendmentFieldCell);
			}
		}

		public virtual void InitializeComplianceWorksStartDateAmendmentBoxElement()
		{
			if(_dtmbComplianceWorksStartDateAmendmentBox == null)
			{
				StringValueWrapper helpText = new StringValueWrapper("");
				_dtmbComplianceWorksStartDateAmendmentBox = new MVCViewDateTimeBox("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.dtmbComplianceWorksStartDateAmendmentBox")
				{
					Controller = this,
					Id = "dtmbComplianceWorksStartDateAmendmentBox",
					Name = "dtmbComplianceWorksStartDateAmendmentBox",
					ValueNode = () => Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWorksStartDate,
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWorksQuality.HasValue && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWorksQuality != null && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWorksQuality.Value.Value)
				};
				// Unlike IsVisible, which re-reads the model through a delegate, this is computed
				// once at build time. It is true only when ComplianceWorksQuality is true,
				// FinancialSettingsEditable is true and AdvancedContractManagementExpired is
				// false; for example, quality true, editable true and expired with no value gives
				// false.
				_dtmbComplianceWorksStartDateAmendmentBox.IsEnabled = Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWorksQuality.HasValue && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWorksQuality != null && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWorksQuality.Value.Value == true && Model.FinancialSettingsEditable != null && Model.FinancialSettingsEditable.Value.HasValue && Model.FinancialSettingsEditable.Value.Value == true && Model.AdvancedContractManagementExpired.Value.HasValue && Model.AdvancedContractManagementExpired.Value.Value == false;
				_dtmbComplianceWorksStartDateAmendmentBox.ParentElement = _tdComplianceWorksStartDateAmendmentFieldCell;
				_dtmbComplianceWorksStartDateAmendmentBox.HelpText = helpText;
				_dtmbComplianceWorksStartDateAmendmentBox.Title = helpText;
				_dtmbComplianceWorksStartDateAmendmentBox.Value = Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWorksStartDate;
				_dtmbComplianceWorksStartDateAmendmentBox.TimeZoneCode = Model.CurrentAmendment.Value.TimeZoneCode;
				_dtmbComplianceWorksStartDateAmendmentBox.AssociatedLabel = _lblComplianceWorksStartDateAmendmentLabel;
				// ValidateWorkingHours is called once here and its result is fixed in a constant
				// wrapper.
				_dtmbComplianceWorksStartDateAmendmentBox.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbComplianceWorksStartDateAmendmentBox, "Model_CurrentAmendment_FinancialSettings_ComplianceWorksStartDate"));
				// A node identifier is attached only when the amendment and its settings have
				// values and the date node exists and is enabled.
				if(Model.CurrentAmendment.HasValue && Model.CurrentAmendment.Value.FinancialSettings.HasValue && !object.ReferenceEquals(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWorksStartDate, null) && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWorksStartDate.IsEnabled)
				{
					MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWorksStartDate);
					// The "_txt" suffix gives the node a name apart from the box's own Name.
					nodeId.Name = "dtmbComplianceWorksStartDateAmendmentBox_txt";
					nodeId.Label = new StringValueWrapper("Warranty Start Date");
					// Uses the same sentence code as the label, so the node and the label refer to
					// one text entry.
					nodeId.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblComplianceWorksStartDateAmendmentLabel");
					Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWorksStartDate.NodeId = nodeId;
				}
				AddViewElementInstance("ComplianceWorksStartDateAmendmentBox", _dtmbComplianceWorksStartDateAmendmentBox);
			}
		}

		public virtual void InitializeComplianceWorksPercentageAmendmentRowCell3Element()
		{
			if(_trComplianceWorksPercentageAmendmentRowTdCell3 == null)
			{
				// An empty cell with the Validation class, given no child elements.
				_trComplianceWorksPercentageAmendmentRowTdCell3 = new MVCViewTableCell((string)null)
				{
					Controller = this,
					Id = "trComplianceWorksPercentageAmendmentRow_tdCell3",
					CssClass = "Validation",
					ParentElement = _trComplianceWorksPercentageAmendmentRow
				};
				AddViewElementInstance("ComplianceWorksPercentageAmendmentRowCell3", _trComplianceWorksPercentageAmendmentRowTdCell3);
			}
		}
    }
}
