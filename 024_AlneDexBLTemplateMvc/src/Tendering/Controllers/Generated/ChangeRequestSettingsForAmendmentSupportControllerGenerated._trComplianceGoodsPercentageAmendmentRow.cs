/*
 * Builds, on demand, the view elements for one table row of an amendment's financial settings: a
 * two-decimal numeric box bound to the current amendment's compliance goods percentage, and a
 * label cell attached to the row. Each initializer creates its element only while the backing
 * field is still null, so repeated calls reuse the first instance, and registers it through
 * AddViewElementInstance under a fixed key. The box's visibility is re-evaluated through a
 * delegate, while its enabled state is computed once, when the box is built.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
	{

		#region Field Declarations

		/// <summary>
		/// Parent of the label cell, read when that cell is created; if it is still null then, the
		/// cell gets a null parent.
		/// </summary>
		protected MVCViewTableRow _trComplianceGoodsPercentageAmendmentRow;
		/// <summary>
		/// Parent of the numeric box, read only at the moment the box is built.
		/// </summary>
		protected MVCViewTableCell _tdComplianceGoodsPercentageAmendmentFieldCell;
		protected MvcViewNumericBox _nbxComplianceGoodsPercentageAmendmentField;
		protected MVCViewTableCell _tdComplianceGoodsStartDateAmendmentLabelCell;
		protected MVCViewLabel _lblComplianceGoodsStartDateAmendmentLabel;

		#endregion

		#region ComplianceGoodsPercentageAmendmentField

		public virtual void InitializeComplianceGoodsPercentageAmendmentFieldElement()
		{
			// Later calls do nothing, so model changes after the first call never reach the box's
			// value or bounds.
			if (_nbxComplianceGoodsPercentageAmendmentField == null)
			{
				StringValueWrapper descriptionValueExpression = new StringValueWrapper("");
			    const string name = "nbxComplianceGoodsPercentageAmendmentField";
				// Visible only when ComplianceGoodsQuality is set and true and the percentage
				// check has a value, which then decides. Enabled only when quality is true,
				// financial settings are editable and the contract-management expiry is known:
				// quality true, editable true, expired false gives enabled, while an unknown
				// expiry gives disabled.
				var nbxComplianceGoodsPercentageAmendmentField = new MvcViewNumericBox("BusinessLine.Tendering.ChangeRequestSettingsForAmendment." + name)
				{Controller = this, Id = name, Name = name, 
					ValueNode=() => Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsPercentage, CssClass="WidthPixel150 AlignTextRight",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsQuality.HasValue && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsQuality.Value ==true && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsPercentageCheck.HasValue ? Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsPercentageCheck.Value.Value : false),
					IsEnabled = Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsQuality.HasValue && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsQuality != null && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsQuality.Value.Value
						&& Model.FinancialSettingsEditable != null && Model.FinancialSettingsEditable.Value.HasValue && Model.FinancialSettingsEditable.Value.Value
						&& Model.AdvancedContractManagementExpired.Value.HasValue ? !Model.AdvancedContractManagementExpired.Value.Value : false,
                    ParentElement = _tdComplianceGoodsPercentageAmendmentFieldCell, HelpText = descriptionValueExpression, Title = descriptionValueExpression
				};
				_nbxComplianceGoodsPercentageAmendmentField = nbxComplianceGoodsPercentageAmendmentField;
				_nbxComplianceGoodsPercentageAmendmentField.MaskType = NumberDataMask.NumericAmountTwoDecimals;
				// Copies the same model node that ValueNode points to, so the box starts with the
				// model's current percentage.
				_nbxComplianceGoodsPercentageAmendmentField.Value = Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsPercentage;
				// The minimum is copied only when the node defines one; otherwise the box keeps
				// its own default.
				if(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsPercentage!=null && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsPercentage.MinValue!=null && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsPercentage.MinValue.HasValue)
					_nbxComplianceGoodsPercentageAmendmentField.MinValue = Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsPercentage.MinValue;
				// The node's maximum wins when present, else the cap is 100: a node with MaxValue
				// 80 limits input to 80, one without limits it to 100.
				if(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsPercentage!=null && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsPercentage.MaxValue!=null && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsPercentage.MaxValue.HasValue)
					_nbxComplianceGoodsPercentageAmendmentField.MaxValue = Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsPercentage.MaxValue;
				else
					nbxComplianceGoodsPercentageAmendmentField.MaxValue = new DecimalValueWrapper(100); // percentage can not be higher than 100
				// Two fixed decimals with negatives refused, so without node bounds the accepted
				// range is 0.00 to 100.00.
				nbxComplianceGoodsPercentageAmendmentField.DecimalDigits = new ShortValueWrapper(2);
				nbxComplianceGoodsPercentageAmendmentField.AllowNegativeValues = new BooleanValueWrapper(false);
				nbxComplianceGoodsPercentageAmendmentField.FixedDecimalDigits = new BooleanValueWrapper(true);

				// The node id is attached only when the amendment and its settings have values and
				// the node is enabled, linking the model node back to this box by name.
				if(Model.CurrentAmendment.Value.HasValue && Model.CurrentAmendment.Value.FinancialSettings.HasValue && 
					Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsPercentage!=null 
					&& Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsPercentage.IsEnabled)
				{
					MVCViewElementNodeIdentifier bNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsPercentage);
					bNodeIdentifier.Name = "nbxComplianceGoodsPercentageAmendmentField";
					Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsPercentage.NodeId = bNodeIdentifier;

				}

				AddViewElementInstance("ComplianceGoodsPercentageAmendmentField", _nbxComplianceGoodsPercentageAmendmentField);
			}
		}

		#endregion

		#region ComplianceGoodsStartDateAmendmentLabelCell

		public virtual void InitializeComplianceGoodsStartDateAmendmentLabelCellElement()
		{
			if (_tdComplianceGoodsStartDateAmendmentLabelCell == null)
			{
				 // The row field is read here, so it must be built before this method runs.
				 _tdComplianceGoodsStartDateAmendmentLabelCell = new MVCViewTableCell()
				{
					Controller = this, Id = "tdComplianceGoodsStartDateAmendmentLabelCell", CssClass="NoWrapText", ParentElement = _trComplianceGoodsPercentageAmendmentRow
				};
				_tdComplianceGoodsStartDateAmendmentLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The label must be initialized before it is added; otherwise a null child would
				// be placed in the collection.
				InitializeComplianceGoodsStartDateAmendmentLabelElement();
				_tdComplianceGoodsStartDateAmendmentLabelCell.ChildElements.Add(_lblComplianceGoodsStartDateAmendmentLabel);
				AddViewElementInstance("ComplianceGoodsStartDateAmendmentLabelCell", _tdComplianceGoodsStartDateAmendmentLabelCell);
            }
		}

		#endregion
	}
}
