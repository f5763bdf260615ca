/*
 * Builds part of a controller's view tree: a field cell holding a decimal numeric box bound to the
 * current amendment's advance payments percentage, plus a validation cell, both parented to the
 * same table row. Each initializer runs only while its field is null, so repeated calls reuse the
 * first instance. The cell initializer calls the numeric box initializer before adding the box as
 * its child, so the box exists and points back to the cell. Each finished element is passed to
 * AddViewElementInstance under a fixed name.
 */
#pragma warning disable

#region Imports

using System;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.TreeModel;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Reporting;
using Fenlalio.CommonLibrary.Cryptography;

using Fenlalio.Translator.Services.Contracts;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

using AlneDex.BLTemplate.Mvc.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community.Controllers;
using Fenlalio.CommonLibrary.Web;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.CommonBusiness.Mvc.ViewElements;
using AlneDex.Mvc.Marketplace.Tendering.Models;

#pragma warning restore

#endregion Imports


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel >
    {

		protected MVCViewTableRow _trAdvancePaymentsPercentageAmendmentRow;

		protected MVCViewLabel _lblAdvancePaymentsPercentageAmendmentLabel;

		protected MVCViewTableCell _tdAdvancePaymentsPercentageAmendmentFieldCell;

		protected MvcViewNumericBox _nbxAdvancePaymentsPercentageAmendmentField;

		protected MVCViewTableCell _trAdvancePaymentsPercentageAmendmentRowTdCell3;



        #region ViewElements

        #region AdvancePaymentsPercentageAmendmentFieldCell

        public virtual void InitializeAdvancePaymentsPercentageAmendmentFieldCellElement()
        {
			// The null guard makes this initializer idempotent: after the first call, later calls
			// neither rebuild the cell nor pass it to AddViewElementInstance again.
			if (_tdAdvancePaymentsPercentageAmendmentFieldCell == null)
			{
				#region Definition

				_tdAdvancePaymentsPercentageAmendmentFieldCell = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tdAdvancePaymentsPercentageAmendmentFieldCell",
					CssClass = "Field",
					ParentElement = _trAdvancePaymentsPercentageAmendmentRow,
					ColumnSpan = new IntValueWrapper(4)
				};

				#endregion Definition

				#region Subelements

				// The child collection must exist before the numeric box is added to it below.
				_tdAdvancePaymentsPercentageAmendmentFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// The box must be built first, because the next line adds whatever the field holds
				// at that moment.
				InitializeAdvancePaymentsPercentageAmendmentFieldElement();

				_tdAdvancePaymentsPercentageAmendmentFieldCell.ChildElements.Add(_nbxAdvancePaymentsPercentageAmendmentField);
				#endregion Subelements

				_tdAdvancePaymentsPercentageAmendmentFieldCell.ColumnSpan = new IntValueWrapper(4);

				AddViewElementInstance("AdvancePaymentsPercentageAmendmentFieldCell", _tdAdvancePaymentsPercentageAmendmentFieldCell);
			}
		}

        #endregion AdvancePaymentsPercentageAmendmentFieldCell

        #region AdvancePaymentsPercentageAmendmentField

        /// <summary>
        /// Configures the numeric box from the current amendment's financial settings. Its value,
        /// its limits and a node identifier on the model node all come from the
        /// AdvancePaymentsPercentage node.
        /// </summary>
        public virtual void InitializeAdvancePaymentsPercentageAmendmentFieldElement()
        {
			if (_nbxAdvancePaymentsPercentageAmendmentField == null)
			{
				// A single empty-text wrapper instance is passed as both the help text and the
				// title.
				var wrapper = new StringValueWrapper("");

				#region Definition

				// The constructor argument follows the same sentence-code pattern used for the
				// label in the behaviors block below.
				_nbxAdvancePaymentsPercentageAmendmentField = new MvcViewNumericBox("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.nbxAdvancePaymentsPercentageAmendmentField")
				{
					Controller = this,
					Id = "nbxAdvancePaymentsPercentageAmendmentField",
					Name = "nbxAdvancePaymentsPercentageAmendmentField",
					ValueNode = ()=>{return @Model.CurrentAmendment.Value.FinancialSettings.Value.AdvancePaymentsPercentage; },
					CssClass = "WidthPixel150 AlignTextRight",
					IsEnabled = ((@Model.AdvancedContractManagementExpired.Value != null && @Model.AdvancedContractManagementExpired.Value.Value == false)),
					ParentElement = _tdAdvancePaymentsPercentageAmendmentFieldCell,
					HelpText = wrapper,
					Title = wrapper
				};

				#endregion Definition

				_nbxAdvancePaymentsPercentageAmendmentField.AssociatedLabel = _lblAdvancePaymentsPercentageAmendmentLabel;

				_nbxAdvancePaymentsPercentageAmendmentField.MaskType = NumberDataMask.Decimal;
				_nbxAdvancePaymentsPercentageAmendmentField.Value = @Model.CurrentAmendment.Value.FinancialSettings.Value.AdvancePaymentsPercentage;
				// The model node's own lower bound wins when it is set. Otherwise the box falls
				// back to 1. For example, a node MinValue of 5 gives a minimum of 5, while an
				// unset MinValue gives 1.
				if(@Model.CurrentAmendment.Value.FinancialSettings.Value.AdvancePaymentsPercentage != null && @Model.CurrentAmendment.Value.FinancialSettings.Value.AdvancePaymentsPercentage.MinValue != null && @Model.CurrentAmendment.Value.FinancialSettings.Value.AdvancePaymentsPercentage.MinValue.HasValue)
					_nbxAdvancePaymentsPercentageAmendmentField.MinValue = @Model.CurrentAmendment.Value.FinancialSettings.Value.AdvancePaymentsPercentage.MinValue;
				else
					_nbxAdvancePaymentsPercentageAmendmentField.MinValue = new DecimalValueWrapper(1);
				// The upper bound works the same way and falls back to 50 when the node has no
				// MaxValue. With neither bound set, the allowed range is 1 to 50.
				if(@Model.CurrentAmendment.Value.FinancialSettings.Value.AdvancePaymentsPercentage != null && @Model.CurrentAmendment.Value.FinancialSettings.Value.AdvancePaymentsPercentage.MaxValue != null && @Model.CurrentAmendment.Value.FinancialSettings.Value.AdvancePaymentsPercentage.MaxValue.HasValue)
					_nbxAdvancePaymentsPercentageAmendmentField.MaxValue = @Model.CurrentAmendment.Value.FinancialSettings.Value.AdvancePaymentsPercentage.MaxValue;
				else
					_nbxAdvancePaymentsPercentageAmendmentField.MaxValue = new DecimalValueWrapper(50);
                // Together with the decimal mask, these settings give two decimal digits kept
                // fixed and no negative input.
                _nbxAdvancePaymentsPercentageAmendmentField.DecimalDigits = new ShortValueWrapper(2);
                _nbxAdvancePaymentsPercentageAmendmentField.AllowNegativeValues = new BooleanValueWrapper(false);
                _nbxAdvancePaymentsPercentageAmendmentField.FixedDecimalDigits = new BooleanValueWrapper(true);

				#region Behaviors

				// A node identifier is attached only when the amendment and its financial settings
				// both have values and the percentage node exists and reports IsEnabled. If any of
				// these checks fails, the model node keeps whatever NodeId it already had.
				if(@Model.CurrentAmendment.HasValue &&
						  @Model.CurrentAmendment.Value.FinancialSettings.HasValue &&
						  !object.ReferenceEquals(@Model.CurrentAmendment.Value.FinancialSettings.Value.AdvancePaymentsPercentage, null) &&
						  @Model.CurrentAmendment.Value.FinancialSettings.Value.AdvancePaymentsPercentage.IsEnabled){
							// The identifier's Name matches the box's Name, and its Label and
							// SentenceCode are those of the percentage label. This ties the model
							// node to this view element.
							var nodeId = new MVCViewElementNodeIdentifier(@Model.CurrentAmendment.Value.FinancialSettings.Value.AdvancePaymentsPercentage);
							nodeId.Name = "nbxAdvancePaymentsPercentageAmendmentField";
							nodeId.Label = new StringValueWrapper("% of advance over the total contract value");
							nodeId.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblAdvancePaymentsPercentageAmendmentLabel");

							@Model.CurrentAmendment.Value.FinancialSettings.Value.AdvancePaymentsPercentage.NodeId = nodeId;
				}
				#endregion Behaviors

				AddViewElementInstance("AdvancePaymentsPercentageAmendmentField", _nbxAdvancePaymentsPercentageAmendmentField);
			}
		}

        #endregion AdvancePaymentsPercentageAmendmentField

        #region AdvancePaymentsPercentageAmendmentRowCell3

        /// <summary>
        /// Creates the row's third cell with the Validation CSS class. No child elements are
        /// assigned to it here.
        /// </summary>
        public virtual void InitializeAdvancePaymentsPercentageAmendmentRowCell3Element()
        {
			if (_trAdvancePaymentsPercentageAmendmentRowTdCell3 == null)
			{
				#region Definition

				_trAdvancePaymentsPercentageAmendmentRowTdCell3 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "trAdvancePaymentsPercentageAmendmentRow_tdCell3",
					CssClass = "Validation",
					ParentElement = _trAdvancePaymentsPercentageAmendmentRow
				};

				#endregion Definition

				// As with the other elements, this cell is passed to AddViewElementInstance only
				// once, on the first call that finds the field null.
				AddViewElementInstance("AdvancePaymentsPercentageAmendmentRowCell3", _trAdvancePaymentsPercentageAmendmentRowTdCell3);
			}
		}

        #endregion AdvancePaymentsPercentageAmendmentRowCell3

        #endregion ViewElements
    }
}
