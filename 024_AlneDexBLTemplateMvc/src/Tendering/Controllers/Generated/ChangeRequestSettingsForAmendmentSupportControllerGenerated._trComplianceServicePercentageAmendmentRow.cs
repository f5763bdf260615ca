/*
 * Builds two parts of the current amendment's compliance-service row in a view table: a decimal
 * numeric box bound to the amendment's compliance service percentage, and a table cell that holds
 * the start-date label. Each initializer runs its body only while its protected field is still
 * null, stores the new element in that field, and registers it with AddViewElementInstance under a
 * fixed key. Parents come from other fields: the box takes
 * _tdComplianceServicePercentageAmendmentFieldCell and the label cell takes
 * _trComplianceServicePercentageAmendmentRow, so those fields must be set before these methods run
 * or the parent stays null.
 */
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System;

	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.ViewComponents;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Templates;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.Common;

	using AlneDex.ReferenceData.Mvc.Client;
	using AlneDex.Mvc.Marketplace.Tendering.Models;
	using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
	using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Client;

	using Fenlalio.CommonLibrary.MetaModels;
	using Fenlalio.CommonLibrary.Translator.Services.Contracts;
	using Fenlalio.ReferenceData.Services.Contracts;
	using Fenlalio.ReferenceData.Services.Contracts.Data;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.BI.MvcLib;

	using AlneDex.CommonBusiness.Mvc;

	using Fenlalio.CommonLibrary.Expressions;
	using Fenlalio.CommonLibrary.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Resources;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using AlneDex.ProcurementProcedureDocuments.MetaModel;

	using Fenlalio.CommonLibrary.MvcBase;


	using Fenlalio.CommonLibrary.MvcLib.Filtering;



	using AlneDex.ProcurementProcedureProfile.Services.Contracts;


	/// <summary>
	/// Implements base logic for the change request settings for amendment
	/// </summary>
	public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
	{

		/// <summary>
		/// These element fields start null, and the initializers treat null as "not built yet";
		/// assigning one beforehand makes its initializer skip construction entirely.
		/// </summary>
		protected MVCViewTableRow _trComplianceServicePercentageAmendmentRow = null;
		protected MVCViewTableCell _tdComplianceServicePercentageAmendmentFieldCell = null;
		protected MvcViewNumericBox _nbxComplianceServicePercentageAmendmentField = null;
		protected MVCViewTableCell _tdComplianceServiceStartDateAmendmentLabelCell = null;
		protected MVCViewLabel _lblComplianceServiceStartDateAmendmentLabel = null;





		/// <summary>
		/// Initializes MvcViewNumericBox _nbxComplianceServicePercentageAmendmentField
		/// </summary>
		public virtual void InitializeComplianceServicePercentageAmendmentFieldElement()
		{
		    MvcViewNumericBox nbxComplianceServicePercentageAmendmentField;
			// One empty wrapper instance is shared by both HelpText and Title on the box.
			StringValueWrapper _string = new StringValueWrapper("");

			// Generate comprimised block generatortest4_element4_initialization_start_Generated
			if (_nbxComplianceServicePercentageAmendmentField == null)
			{
				// IsVisible is a delegate, so it is re-evaluated on each read: it is true only
				// when ComplianceServiceQuality holds true and ComplianceServicePercentageCheck
				// holds true. IsEnabled is computed once, here: it needs ComplianceServiceQuality
				// true, FinancialSettingsEditable true, and AdvancedContractManagementExpired
				// holding false. If AdvancedContractManagementExpired has no value, the box is
				// disabled. These expressions read CurrentAmendment.Value and
				// FinancialSettings.Value directly.
				nbxComplianceServicePercentageAmendmentField = new MvcViewNumericBox("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.nbxComplianceServicePercentageAmendmentField")
				{
					// Specific initialization code
					Controller = this,
					Id = "nbxComplianceServicePercentageAmendmentField",
					Name = "nbxComplianceServicePercentageAmendmentField",
					ValueNode = () => Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceServicePercentage,
					CssClass = "WidthPixel150 AlignTextRight",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceServiceQuality.HasValue && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceServiceQuality != null && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceServiceQuality.Value.Value && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceServicePercentageCheck.HasValue ? Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceServicePercentageCheck.Value.Value : false),
					IsEnabled = (Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceServiceQuality.HasValue && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceServiceQuality != null && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceServiceQuality.Value.Value && Model.FinancialSettingsEditable != null && Model.FinancialSettingsEditable.Value.HasValue && Model.FinancialSettingsEditable.Value.Value && Model.AdvancedContractManagementExpired.Value.HasValue ? !Model.AdvancedContractManagementExpired.Value.Value : false),
					ParentElement = _tdComplianceServicePercentageAmendmentFieldCell,
					HelpText = _string,
					Title = _string,
				};
				// The field is assigned before the remaining setup, so the null guard above skips
				// construction on any later call.
				_nbxComplianceServicePercentageAmendmentField = nbxComplianceServicePercentageAmendmentField;
				_nbxComplianceServicePercentageAmendmentField.MaskType = Fenlalio.CommonLibrary.Common.NumberDataMask.Decimal;
				// Value is the same model node that ValueNode returns.
				_nbxComplianceServicePercentageAmendmentField.Value = Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceServicePercentage;

				// The node's MinValue is copied only when both the node and its MinValue are
				// present and hold a value. Otherwise the box's own minimum is left unchanged.
				if (Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceServicePercentage != null
					&& Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceServicePercentage.MinValue != null
					&& Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceServicePercentage.MinValue.HasValue)
				{
					_nbxComplianceServicePercentageAmendmentField.MinValue = Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceServicePercentage.MinValue;
				}

				// When the node provides a MaxValue, that value caps input.
				if (Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceServicePercentage != null
					&& Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceServicePercentage.MaxValue != null
					&& Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceServicePercentage.MaxValue.HasValue)
				{
					_nbxComplianceServicePercentageAmendmentField.MaxValue = Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceServicePercentage.MaxValue;
				}
				else
				{
					// Without a node MaxValue, the cap falls back to 100. For example, a
					// percentage node with an empty MaxValue accepts at most 100.
					_nbxComplianceServicePercentageAmendmentField.MaxValue = new DecimalValueWrapper(100);
				}

				// The box is limited to two fixed decimal digits and rejects negatives, which
				// keeps input in the 0 to max range at cent precision.
				_nbxComplianceServicePercentageAmendmentField.DecimalDigits = new ShortValueWrapper(2);
				_nbxComplianceServicePercentageAmendmentField.AllowNegativeValues = new BooleanValueWrapper(false);
				_nbxComplianceServicePercentageAmendmentField.FixedDecimalDigits = new BooleanValueWrapper(true);

				// A node identifier is attached only when the amendment and its financial settings
				// are present and the percentage node exists and is enabled. A disabled node gets
				// no NodeId from this method.
				if (
					Model.CurrentAmendment.HasValue
					&& Model.CurrentAmendment.Value.FinancialSettings.HasValue
					&& Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceServicePercentage != null
					&& Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceServicePercentage.IsEnabled)
				{
					// Create node identifier
					MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceServicePercentage);
					// The identifier's name matches the box's Id and Name, which ties the model
					// node back to this element.
					nodeId.Name = "nbxComplianceServicePercentageAmendmentField";
					Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceServicePercentage.NodeId = nodeId;
				}

				// Create ViewElement record instances
				AddViewElementInstance("ComplianceServicePercentageAmendmentField", _nbxComplianceServicePercentageAmendmentField);

			}// Generated block generatortest4_element4_initialization_end_Generated
		}//InitializeComplianceServicePercentageAmendmentFieldElement()

		/// <summary>
		/// Initializes MVCViewTableCell _tdComplianceServiceStartDateAmendmentLabelCell
		/// </summary>
		public virtual void InitializeComplianceServiceStartDateAmendmentLabelCellElement()
		{
			// Generate comprimised block generatortest4_element5_initialization_start_Generated
			if (_tdComplianceServiceStartDateAmendmentLabelCell == null)
			{
				// The cell is parented to the row field. If the row has not been built yet, the
				// parent is null.
				MVCViewTableCell tdComplianceServiceStartDateAmendmentLabelCell = new MVCViewTableCell(null)
				{
					// Specific initialization code
					Controller = this,
					Id = "tdComplianceServiceStartDateAmendmentLabelCell",
					CssClass = "NoWrapText",
					ParentElement = _trComplianceServicePercentageAmendmentRow,
				};
				// The cell is stored in its field before the label initializer runs, so the null
				// guard blocks re-entry and the label initializer can reach the new cell through
				// this field.
				_tdComplianceServiceStartDateAmendmentLabelCell = tdComplianceServiceStartDateAmendmentLabelCell;
				// A fresh child collection is created before the label is built, so the single Add
				// below gives the cell exactly one child: the label that the initializer produced,
				// or null if it set nothing.
				_tdComplianceServiceStartDateAmendmentLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// Initialize controls			
				InitializeComplianceServiceStartDateAmendmentLabelElement();

				// Add children
				_tdComplianceServiceStartDateAmendmentLabelCell.ChildElements.Add(_lblComplianceServiceStartDateAmendmentLabel);

				// Create ViewElement record instances
				AddViewElementInstance("ComplianceServiceStartDateAmendmentLabelCell", _tdComplianceServiceStartDateAmendmentLabelCell);

			}// Generated block generatortest4_element5_initialization_end_Generated
		}//InitializeComplianceServiceStartDateAmendmentLabelCellElement()

	}
}
