/*
 * Lazily builds two view elements for an amendment's change-request settings: a numeric input
 * bound to the current amendment's seriousness percentage, and a validation-styled table cell in
 * the same row. Each initializer creates its element only while its backing field is still null,
 * attaches it to a parent element field read at that moment, and registers it by key through
 * AddViewElementInstance. The numeric box takes its value, limits and enabled state from the model
 * when it is built.
 */
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Extensions;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Documentation
	/// </summary>
	public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<ProcedureEditModel>
	{
		
		/// <summary>
		/// Documentation
		/// </summary>
		public virtual void InitializeSeriousnessPercentageAmendmentFieldElement() 
		{ 
			// The null check makes repeated calls reuse the first instance, so model changes after
			// creation do not rebuild the element.
			if( _nbxSeriousnessPercentageAmendmentField == null ) 
			{ 
				StringValueWrapper helpText = new StringValueWrapper("");
				
				
				// The parent cell field must already be initialized, or a null parent is stored.
				// IsEnabled is evaluated once here. It is true only when the seriousness check
				// flag is true, FinancialSettingsEditable holds true, and
				// AdvancedContractManagementExpired has a value that is false.
				_nbxSeriousnessPercentageAmendmentField = new MvcViewNumericBox("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.nbxSeriousnessPercentageAmendmentField")
				{
					Controller = this, 
					Id = "nbxSeriousnessPercentageAmendmentField", 
					Name = "nbxSeriousnessPercentageAmendmentField",
					ValueNode = () => Model.CurrentAmendment.Value.FinancialSettings.Value.SeriousnessPercentage,
					CssClass ="WidthPixel150 AlignRight",
					 IsEnabled = Model.CurrentAmendment.Value.FinancialSettings.Value.SeriousnessPercentageCheck.HasValue && Model.CurrentAmendment.Value.FinancialSettings.Value.SeriousnessPercentageCheck != null &&  Model.CurrentAmendment.Value.FinancialSettings.Value.SeriousnessPercentageCheck.Value == true &&  Model.FinancialSettingsEditable != null &&  Model.FinancialSettingsEditable.Value.HasValue &&  Model.FinancialSettingsEditable.Value.Value && Model.AdvancedContractManagementExpired.Value.HasValue && !Model.AdvancedContractManagementExpired.Value.Value,
					ParentElement = _tdSeriousnessPercentageAmendmentFieldCell,
					HelpText = (StringValueWrapper) helpText,
	Title = (StringValueWrapper) helpText
		 
				};

				_nbxSeriousnessPercentageAmendmentField.MaskType = NumberDataMask.e5_Decimal;

				// The current value is copied once. ValueNode is a lambda that re-reads the model
				// node whenever it is invoked.
				_nbxSeriousnessPercentageAmendmentField.Value = Model.CurrentAmendment.Value.FinancialSettings.Value.SeriousnessPercentage;
				
				// A minimum is copied only when the model node defines one. Otherwise this method
				// sets no MinValue.
				if( Model.CurrentAmendment.Value.FinancialSettings.Value.SeriousnessPercentage != null && Model.CurrentAmendment.Value.FinancialSettings.Value.SeriousnessPercentage.MinValue != null && Model.CurrentAmendment.Value.FinancialSettings.Value.SeriousnessPercentage.MinValue.HasValue)
				{
					_nbxSeriousnessPercentageAmendmentField.MinValue = Model.CurrentAmendment.Value.FinancialSettings.Value.SeriousnessPercentage.MinValue;
				}

				// A node maximum of 50 is used as-is. With no node maximum, the else branch caps
				// input at 100.
				if(Model.CurrentAmendment.Value.FinancialSettings.Value.SeriousnessPercentage != null && Model.CurrentAmendment.Value.FinancialSettings.Value.SeriousnessPercentage.MaxValue != null && Model.CurrentAmendment.Value.FinancialSettings.Value.SeriousnessPercentage.MaxValue.HasValue)
				{
					_nbxSeriousnessPercentageAmendmentField.MaxValue = Model.CurrentAmendment.Value.FinancialSettings.Value.SeriousnessPercentage.MaxValue;
				}
				else
				{
					_nbxSeriousnessPercentageAmendmentField.MaxValue = new DecimalValueWrapper(100m);
				}
				
				
				
				// Together with the no-negatives and fixed-digits flags below, the box accepts
				// non-negative decimals with exactly two fractional digits under the e5_Decimal
				// mask.
				_nbxSeriousnessPercentageAmendmentField.DecimalDigits = new ShortValueWrapper(2);
				
				
				_nbxSeriousnessPercentageAmendmentField.AllowNegativeValues = new BooleanValueWrapper(false);
				
				
				_nbxSeriousnessPercentageAmendmentField.FixedDecimalDigits = new BooleanValueWrapper(true);
				
				
				// The node is linked back to this element's name only when the node itself is
				// enabled. Disabled nodes keep whatever NodeId they had.
				if(Model.CurrentAmendment.Value.HasValue && Model.CurrentAmendment.Value.FinancialSettings.HasValue && Model.CurrentAmendment.Value.FinancialSettings.Value.SeriousnessPercentage != null && Model.CurrentAmendment.Value.FinancialSettings.Value.SeriousnessPercentage.IsEnabled)
				{
					MVCViewElementNodeIdentifier vi = new MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.FinancialSettings.Value.SeriousnessPercentage);
					vi.Name = "nbxSeriousnessPercentageAmendmentField";
					Model.CurrentAmendment.Value.FinancialSettings.Value.SeriousnessPercentage.NodeId = vi;
				}
				
				AddViewElementInstance("SeriousnessPercentageAmendmentField", _nbxSeriousnessPercentageAmendmentField);
			}
		}

		/// <summary>
		/// Documentation
		/// </summary>
		public virtual void InitializeSeriousnessPercentageAmendmentRowCell3Element() 
		{ 
			// The same lazy guard applies here, and _trSeriousnessPercentageAmendmentRow should
			// exist first so the cell gets its parent row.
			if( _trSeriousnessPercentageAmendmentRowTdCell3 == null ) 
			{ 
				_trSeriousnessPercentageAmendmentRowTdCell3 = new MVCViewTableCell()
				{
					Controller = this, 
					Id = "trSeriousnessPercentageAmendmentRow_tdCell3", 
					CssClass ="Validation",
					ParentElement = _trSeriousnessPercentageAmendmentRow
		 
				};
				
				
				// The registration key differs from the element Id, so lookups must use this key.
				AddViewElementInstance("SeriousnessPercentageAmendmentRowCell3", _trSeriousnessPercentageAmendmentRowTdCell3);
			}
		}
	}
}
