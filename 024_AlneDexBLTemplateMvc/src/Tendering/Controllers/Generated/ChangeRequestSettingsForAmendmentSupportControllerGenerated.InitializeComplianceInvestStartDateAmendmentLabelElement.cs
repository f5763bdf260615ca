/*
 * Lazily builds the view elements for one date field of an amendment form: a label, a table cell
 * holding a date-time box, the box itself, and a validation cell. Each initializer checks its
 * backing field for null, builds the element with this controller and a parent element, stores it,
 * and registers it under a key through AddViewElementInstance, so a repeated call changes nothing.
 * The field cell calls the box initializer and adds the box as its only child. The box reads its
 * value, visibility and enabled state from the financial settings of Model.CurrentAmendment, and
 * links back to the label object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
	{
		public virtual void InitializeComplianceInvestStartDateAmendmentLabelElement()
		{

			// The null check makes the method idempotent, so the label is built and registered at
			// most once.
			if (_lblComplianceInvestStartDateAmendmentLabel == null)
			{
				// One wrapper instance serves as help text, title and text alike.
				var defaultComplianceInvestStartDateAmendmentLabelTranslation = new StringValueWrapper("Warranty Start Date");
				// The constructor argument is the sentence code, and the box's node identifier
				// reuses the same code.
				var c = new MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblComplianceInvestStartDateAmendmentLabel")
				        	{
								Controller = this,
								Id = "lblComplianceInvestStartDateAmendmentLabel",
								ParentElement = _tdComplianceInvestStartDateAmendmentLabelCell,
								HelpText = defaultComplianceInvestStartDateAmendmentLabelTranslation,
								Title = defaultComplianceInvestStartDateAmendmentLabelTranslation,
								Text = defaultComplianceInvestStartDateAmendmentLabelTranslation
							};
				// The link to the box is by id string and must match the box's Id, so it works
				// whether or not the box exists yet.
				c.AssociatedElementId = "dtmbComplianceInvestStartDateAmendmentBox";
				_lblComplianceInvestStartDateAmendmentLabel = c;
							// The branch runs only when Text is a StringFormatValueWrapper. Each
							// format value becomes an entry with an empty Key, and a value without
							// content becomes an empty string. For example, two values, one of
							// them missing, give two entries, the second with Value "".
							if (_lblComplianceInvestStartDateAmendmentLabel.Text is StringFormatValueWrapper)
							{
								var wrappers = new List<object>();
								var sentenceFormat = _lblComplianceInvestStartDateAmendmentLabel.Text as StringFormatValueWrapper;
								foreach (var value in sentenceFormat.Values)
								{
									wrappers.Add(new { Key = String.Empty, Value = value.HasValue ? value.Value : String.Empty });
								}
								_lblComplianceInvestStartDateAmendmentLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(wrappers);
							}
				AddViewElementInstance("ComplianceInvestStartDateAmendmentLabel", _lblComplianceInvestStartDateAmendmentLabel);
			}
		}
		
		/// <summary>
		/// Builds the cell that holds the date-time box, in the same row as the validation cell.
		/// </summary>
		public virtual void InitializeComplianceInvestStartDateAmendmentFieldCellElement()
		{

			if (_tdComplianceInvestStartDateAmendmentFieldCell == null)
			{
				var c = new MVCViewTableCell()
				        	{
								Controller = this,
								Id = "tdComplianceInvestStartDateAmendmentFieldCell",
								CssClass = "NoWrapText",
								ParentElement = _trComplianceInvestPercentageAmendmentRow
							};
				// The field is set before the box is built, so the box's ParentElement gets this
				// cell and not null.
				_tdComplianceInvestStartDateAmendmentFieldCell = c;
				// A new collection is assigned, so the cell's only child is the box added below.
				_tdComplianceInvestStartDateAmendmentFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// If the box already exists this call does nothing, and the existing box is added.
				InitializeComplianceInvestStartDateAmendmentBoxElement();
				_tdComplianceInvestStartDateAmendmentFieldCell.ChildElements.Add(_dtmbComplianceInvestStartDateAmendmentBox);
				AddViewElementInstance("ComplianceInvestStartDateAmendmentFieldCell", _tdComplianceInvestStartDateAmendmentFieldCell);
			}
		}
		
		public virtual void InitializeComplianceInvestStartDateAmendmentBoxElement()
		{
			StringValueWrapper defaultComplianceInvestStartDateAmendmentBoxTranslation;
			MVCViewElementNodeIdentifier defaultComplianceInvestStartDateAmendmentBoxElementNodeId;
			if (_dtmbComplianceInvestStartDateAmendmentBox == null)
			{
				defaultComplianceInvestStartDateAmendmentBoxTranslation = new StringValueWrapper("");
				// ValueNode is a lambda that is read when needed, while Value holds the node taken
				// at construction. IsVisible is a delegate checked on each read, but IsEnabled is
				// worked out once here. The whole && chain, including
				// AdvancedContractManagementExpired.HasValue, is the condition of the ternary. If
				// any part is false the box is disabled, otherwise it is enabled only when not
				// expired.
				var c = new MVCViewDateTimeBox("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.dtmbComplianceInvestStartDateAmendmentBox")
				        	{
								Controller = this,
								Id = "dtmbComplianceInvestStartDateAmendmentBox",
								Name = "dtmbComplianceInvestStartDateAmendmentBox",
								ValueNode = () => Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceInvestStartDate,
								IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceInvestment.HasValue && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceInvestment != null && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceInvestment.Value.Value),
								IsEnabled = (Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceInvestment.HasValue && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceInvestment != null && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceInvestment.Value.Value && (Model.FinancialSettingsEditable != null) && Model.FinancialSettingsEditable.Value.HasValue && Model.FinancialSettingsEditable.Value.Value && Model.AdvancedContractManagementExpired.Value.HasValue ? (!Model.AdvancedContractManagementExpired.Value.Value) : false),
								ParentElement = _tdComplianceInvestStartDateAmendmentFieldCell,
								HelpText = defaultComplianceInvestStartDateAmendmentBoxTranslation,
								Title = defaultComplianceInvestStartDateAmendmentBoxTranslation,
								Value = Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceInvestStartDate,
								TimeZoneCode = Model.CurrentAmendment.Value.TimeZoneCode
							};
				_dtmbComplianceInvestStartDateAmendmentBox = c;
				// This takes the label field as it is now, which is null if the label has not been
				// initialized yet.
				_dtmbComplianceInvestStartDateAmendmentBox.AssociatedLabel = _lblComplianceInvestStartDateAmendmentLabel;
				// The working-hours check is evaluated once here, keyed by the model path string.
				_dtmbComplianceInvestStartDateAmendmentBox.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbComplianceInvestStartDateAmendmentBox, "Model_CurrentAmendment_FinancialSettings_ComplianceInvestStartDate"));
				// The node identifier is attached only when the amendment and its financial
				// settings have values and the start-date node is not null and is enabled.
				if (Model.CurrentAmendment.HasValue && Model.CurrentAmendment.Value.FinancialSettings.HasValue && (!Object.ReferenceEquals(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceInvestStartDate, null) && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceInvestStartDate.IsEnabled))
				{
							defaultComplianceInvestStartDateAmendmentBoxElementNodeId = new MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceInvestStartDate);
							defaultComplianceInvestStartDateAmendmentBoxElementNodeId.Name = "dtmbComplianceInvestStartDateAmendmentBox_txt";
							defaultComplianceInvestStartDateAmendmentBoxElementNodeId.Label = new StringValueWrapper("Warranty Start Date");
							defaultComplianceInvestStartDateAmendmentBoxElementNodeId.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblComplianceInvestStartDateAmendmentLabel");
							// The identifier is stored on the model node, so the node carries the
							// box's name, label and sentence code.
							Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceInvestStartDate.NodeId = defaultComplianceInvestStartDateAmendmentBoxElementNodeId;
				}
				AddViewElementInstance("ComplianceInvestStartDateAmendmentBox", _dtmbComplianceInvestStartDateAmendmentBox);
			}
		}
		
		public virtual void InitializeComplianceInvestPercentageAmendmentRowCell3Element()
		{

			if (_trComplianceInvestPercentageAmendmentRowTdCell3 == null)
			{
				// A cell with no child elements, styled by the "Validation" class.
				var c = new MVCViewTableCell()
				        	{
								Controller = this,
								Id = "trComplianceInvestPercentageAmendmentRow_tdCell3",
								CssClass = "Validation",
								ParentElement = _trComplianceInvestPercentageAmendmentRow
							};
				_trComplianceInvestPercentageAmendmentRowTdCell3 = c;
				AddViewElementInstance("ComplianceInvestPercentageAmendmentRowCell3", _trComplianceInvestPercentageAmendmentRowTdCell3);
			}
		}
		
	}
}
