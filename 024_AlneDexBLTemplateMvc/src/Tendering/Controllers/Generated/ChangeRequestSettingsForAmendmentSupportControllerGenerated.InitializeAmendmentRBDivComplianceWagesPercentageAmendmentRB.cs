/*
 * Builds, on first use, two view elements of the amendment form: a radio button bound to the
 * amendment's compliance-wages percentage check, and the table cell that holds the percentage
 * number field. Each initializer does its work only while its backing field is null, so repeated
 * calls keep the first instance. Each registers its element under a key through
 * AddViewElementInstance. Parents are read from fields at build time, so the radio button's div
 * and the field cell's row should be initialized before these methods run.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Base generated controller for change request settings for amendment support that handles various operations, such as initialization and execution of actions.
	/// </summary>
	public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
	{
		/// <summary>
		/// Initializes the view element tdComplianceWagesPercentageAmendmentLabelCell_divComplianceWagesPercentageAmendmentRBDiv_rdbComplianceWagesPercentageAmendmentRB and all child components if such exist
		/// </summary>
		public virtual void InitializeComplianceWagesPercentageAmendmentLabelCellComplianceWagesPercentageAmendmentRBDivComplianceWagesPercentageAmendmentRBElement()
		{
			// Values computed below, such as IsEnabled, are fixed when the element is first
			// created, because later calls skip this block.
			if (_tdComplianceWagesPercentageAmendmentLabelCellDivComplianceWagesPercentageAmendmentRBDivRdbComplianceWagesPercentageAmendmentRB is null)
			{
				// One wrapper serves as help text, title and visible caption, so all three show
				// the same string.
				var _helpTextExpression = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("% of contract value");
				#region _tdComplianceWagesPercentageAmendmentLabelCellDivComplianceWagesPercentageAmendmentRBDivRdbComplianceWagesPercentageAmendmentRB
				// The button is enabled only when the check itself is enabled and ComplianceWages
				// holds a value that is true. If ComplianceWages has no value, the button is
				// disabled. Its submitted value is the string "true".
				_tdComplianceWagesPercentageAmendmentLabelCellDivComplianceWagesPercentageAmendmentRBDivRdbComplianceWagesPercentageAmendmentRB = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButton("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.tdComplianceWagesPercentageAmendmentLabelCell_divComplianceWagesPercentageAmendmentRBDiv_rdbComplianceWagesPercentageAmendmentRB")
				{
					Controller = this,
					Id = "tdComplianceWagesPercentageAmendmentLabelCell_divComplianceWagesPercentageAmendmentRBDiv_rdbComplianceWagesPercentageAmendmentRB",
					Name = "ComplianceWagesPercentageAmendmentRB",
					ValueNode = () => Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWagesPercentageCheck,
					IsEnabled = Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWagesPercentageCheck.IsEnabled && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWages.HasValue && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWages.Value.Value,
					ParentElement = _tdComplianceWagesPercentageAmendmentLabelCellDivComplianceWagesPercentageAmendmentRBDiv,
					HelpText = _helpTextExpression,
					Title = _helpTextExpression,
					Text = _helpTextExpression,
					Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("true")
				};
				// Only a format-style caption gets a data-sentencevalues attribute, so that its
				// word values are available in the rendered markup.
				if (_tdComplianceWagesPercentageAmendmentLabelCellDivComplianceWagesPercentageAmendmentRBDivRdbComplianceWagesPercentageAmendmentRB.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var tmpSentenceValuesList = new System.Collections.Generic.List<object>();
					var tmpSentenceTextAreaControlWithStringFormat = _tdComplianceWagesPercentageAmendmentLabelCellDivComplianceWagesPercentageAmendmentRBDivRdbComplianceWagesPercentageAmendmentRB.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> tmpWordValue in tmpSentenceTextAreaControlWithStringFormat.Values)
					{
						// Each word becomes an object with an empty id. A word without a value
						// becomes an empty string, so the list keeps one entry per word and its
						// order.
						tmpSentenceValuesList.Add(new
						{
							id = string.Empty,
							value = tmpWordValue.HasValue ? tmpWordValue.Value : string.Empty
						});
					}
					_tdComplianceWagesPercentageAmendmentLabelCellDivComplianceWagesPercentageAmendmentRBDivRdbComplianceWagesPercentageAmendmentRB.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(tmpSentenceValuesList);
				}
				// A click posts back through AJAX to ComplianceWagesPercentageChanged in this
				// controller's area. The form is submitted and blocked while the request runs.
				_tdComplianceWagesPercentageAmendmentLabelCellDivComplianceWagesPercentageAmendmentRBDivRdbComplianceWagesPercentageAmendmentRB.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger()
				{
					AreaName = AreaName,
					ControllerName = ControllerName,
					BypassFormSubmit = false,
					ActionName = "ComplianceWagesPercentageChanged",
					UseAjax = true,
					BlockForm = true
				});
				// The conditions are checked in order, and && stops at the first false one, so the
				// node identifier is attached only when the amendment, its financial settings and
				// the check all exist and the check is enabled.
				if (Model.CurrentAmendment.HasValue && Model.CurrentAmendment.Value.FinancialSettings.HasValue && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWagesPercentageCheck != null && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWagesPercentageCheck.IsEnabled)
				{
					// The identifier built from the check node is named with the radio button's
					// Id, which links that model node to this element.
					var tmpDefaultNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWagesPercentageCheck);
					tmpDefaultNodeIdentifier.Name = "tdComplianceWagesPercentageAmendmentLabelCell_divComplianceWagesPercentageAmendmentRBDiv_rdbComplianceWagesPercentageAmendmentRB";
					Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWagesPercentageCheck.NodeId = tmpDefaultNodeIdentifier;
				}
				// The action key passed here matches the action name of the click trigger, and it
				// is passed together with the element.
				GetServiceActionConfiguration(new System.Collections.Generic.List<string>()
				{
					"ChangeRequestSettingsForAmendmentSupport.ComplianceWagesPercentageChanged"
				}, _tdComplianceWagesPercentageAmendmentLabelCellDivComplianceWagesPercentageAmendmentRBDivRdbComplianceWagesPercentageAmendmentRB);
				// The registration key is not the element's Id.
				AddViewElementInstance("ComplianceWagesPercentageAmendmentLabelCellComplianceWagesPercentageAmendmentRBDivComplianceWagesPercentageAmendmentRB", _tdComplianceWagesPercentageAmendmentLabelCellDivComplianceWagesPercentageAmendmentRBDivRdbComplianceWagesPercentageAmendmentRB);
				#endregion
			}
		}

		/// <summary>
		/// Initializes the view element "tdComplianceWagesPercentageAmendmentFieldCell" and all child components if such exist
		/// </summary>
		public virtual void InitializeComplianceWagesPercentageAmendmentFieldCellElement()
		{
			if (_tdComplianceWagesPercentageAmendmentFieldCell is null)
			{
				#region _tdComplianceWagesPercentageAmendmentFieldCell
				// ParentElement reads _trComplianceWagesPercentageAmendmentRow as it stands now,
				// so the row should already exist when this runs.
				_tdComplianceWagesPercentageAmendmentFieldCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tdComplianceWagesPercentageAmendmentFieldCell",
					ParentElement = _trComplianceWagesPercentageAmendmentRow
				};
				_tdComplianceWagesPercentageAmendmentFieldCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The number field is initialized before it is added, so that its field holds an
				// instance by the time the Add call reads it.
				InitializeComplianceWagesPercentageAmendmentFieldElement();
				_tdComplianceWagesPercentageAmendmentFieldCell.ChildElements.Add(_nbxComplianceWagesPercentageAmendmentField);
				AddViewElementInstance("ComplianceWagesPercentageAmendmentFieldCell", _tdComplianceWagesPercentageAmendmentFieldCell);
				#endregion
			}
		}
	}

}
