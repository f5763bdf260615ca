/*
 * Lazily builds the view elements for the warranty start-date part of an amendment's compliance
 * row: a validation table cell, a caption label, a field cell and the date-time box inside it.
 * Each Initialize method creates its element only while its backing field is still null. It wires
 * the element to this controller and to a parent element read from another field at that moment,
 * then registers it under a key through AddViewElementInstance. The field-cell method creates the
 * box itself, and the box links to the label field, so the label should be initialized before the
 * cell.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	#region Auto-generated region

	public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
	{
		#region Initialization of elements

		public virtual void InitializeComplianceOtherPercentageAmendmentRowCell3Element()
		{
			// The null check turns later calls into no-ops, so the cell is built at most once per
			// controller instance.
			if (_trComplianceOtherPercentageAmendmentRowTdCell3 == null)
			{
				// ParentElement takes whatever the row field holds at this call; it is not looked
				// up again later.
				_trComplianceOtherPercentageAmendmentRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null){ Controller = this, Id = "trComplianceOtherPercentageAmendmentRow_tdCell3", CssClass = "Validation", ParentElement = _trComplianceOtherPercentageAmendmentRow};
				AddViewElementInstance("ComplianceOtherPercentageAmendmentRowCell3", _trComplianceOtherPercentageAmendmentRowTdCell3);
			}
		}

		public virtual void InitializeComplianceOtherStartDateAmendmentLabelElement()
		{
			if (_lblComplianceOtherStartDateAmendmentLabel == null)
			{
				var caption = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Warranty Start Date");
				_lblComplianceOtherStartDateAmendmentLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblComplianceOtherStartDateAmendmentLabel"){ Controller = this, Id = "lblComplianceOtherStartDateAmendmentLabel", ParentElement = _tdComplianceOtherStartDateAmendmentLabelCell, HelpText = caption, Title = caption, Text = caption, AssociatedElementId = "dtmbComplianceOtherStartDateAmendmentBox"};
				// The label's sentence values are exposed as a data-sentencevalues attribute only
				// when its text is a format wrapper.
				if (_lblComplianceOtherStartDateAmendmentLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var sentenceValueList = new System.Collections.Generic.List<object>();
					var sentenceValues = _lblComplianceOtherStartDateAmendmentLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (var val in sentenceValues.Values)
					{
						// Each format value becomes an entry with an empty englishValue, and a
						// value without content becomes an empty string. For example, values "x"
						// and an empty one serialize as {englishValue:"", sentenceValue:"x"} and
						// {englishValue:"", sentenceValue:""}.
						sentenceValueList.Add(new {englishValue = string.Empty, sentenceValue = val.HasValue ? val.Value : string.Empty});
					}
					_lblComplianceOtherStartDateAmendmentLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValueList);
				}
				AddViewElementInstance("ComplianceOtherStartDateAmendmentLabel", _lblComplianceOtherStartDateAmendmentLabel);
			}
		}

		public virtual void InitializeComplianceOtherStartDateAmendmentFieldCellElement()
		{
			if (_tdComplianceOtherStartDateAmendmentFieldCell == null)
			{
				_tdComplianceOtherStartDateAmendmentFieldCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null){ Controller = this, Id = "tdComplianceOtherStartDateAmendmentFieldCell", CssClass = "NoWrapText", ParentElement = _trComplianceOtherPercentageAmendmentRow};
				// The child collection must exist before the box is added to it below.
				_tdComplianceOtherStartDateAmendmentFieldCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The cell field is already set at this point, so the box picks it up as its
				// ParentElement, and the box field is non-null for the Add that follows.
				InitializeComplianceOtherStartDateAmendmentBoxElement();
				_tdComplianceOtherStartDateAmendmentFieldCell.ChildElements.Add(_dtmbComplianceOtherStartDateAmendmentBox);
				AddViewElementInstance("ComplianceOtherStartDateAmendmentFieldCell", _tdComplianceOtherStartDateAmendmentFieldCell);
			}
		}

		public virtual void InitializeComplianceOtherStartDateAmendmentBoxElement()
		{
			if (_dtmbComplianceOtherStartDateAmendmentBox == null)
			{
				var sentenceValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				// IsVisible is a delegate that reads the model each time it is evaluated, but
				// IsEnabled, Value and TimeZoneCode are computed once here. The box is enabled
				// only when ComplianceOther is true, FinancialSettingsEditable is true and
				// AdvancedContractManagementExpired has a value that is false. For example, true,
				// true and false enables it, while an expired flag with no value disables it.
				_dtmbComplianceOtherStartDateAmendmentBox = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.dtmbComplianceOtherStartDateAmendmentBox"){ Controller = this, Id = "dtmbComplianceOtherStartDateAmendmentBox", Name = "dtmbComplianceOtherStartDateAmendmentBox", ValueNode = () => Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOtherStartDate, IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOther.HasValue && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOther != null && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOther.Value.Value), IsEnabled = (Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOther.HasValue && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOther != null && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOther.Value.Value && Model.FinancialSettingsEditable != null && Model.FinancialSettingsEditable.Value.HasValue && Model.FinancialSettingsEditable.Value.Value && Model.AdvancedContractManagementExpired.Value.HasValue) ? !Model.AdvancedContractManagementExpired.Value.Value : false, ParentElement = _tdComplianceOtherStartDateAmendmentFieldCell, HelpText = sentenceValue, Title = sentenceValue, Value = Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOtherStartDate, TimeZoneCode = Model.CurrentAmendment.Value.TimeZoneCode};
				// This holds the label only if its initializer already ran; otherwise it is null.
				_dtmbComplianceOtherStartDateAmendmentBox.AssociatedLabel = _lblComplianceOtherStartDateAmendmentLabel;
				// The working-hours check runs once now, keyed by the model path of the start
				// date.
				_dtmbComplianceOtherStartDateAmendmentBox.ValidateWorkingHours = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(this.ValidateWorkingHours(_dtmbComplianceOtherStartDateAmendmentBox, "Model_CurrentAmendment_FinancialSettings_ComplianceOtherStartDate"));
				// An enabled start-date node in the model gets a node identifier that points back
				// to this box.
				if (Model.CurrentAmendment.HasValue && Model.CurrentAmendment.Value.FinancialSettings.HasValue && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOtherStartDate != null && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOtherStartDate.IsEnabled)
				{
					var nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOtherStartDate);
					// The "_txt" suffix distinguishes the identifier name from the box Id, and the
					// label and sentence code below repeat the caption's values.
					nodeIdentifier.Name = "dtmbComplianceOtherStartDateAmendmentBox_txt";
					nodeIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Warranty Start Date");
					nodeIdentifier.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblComplianceOtherStartDateAmendmentLabel");
					Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOtherStartDate.NodeId = nodeIdentifier;
				}
				// The box is registered after its node identifier has been set on the model.
				AddViewElementInstance("ComplianceOtherStartDateAmendmentBox", _dtmbComplianceOtherStartDateAmendmentBox);
			}
		}

		#endregion
	}

	#endregion
}
