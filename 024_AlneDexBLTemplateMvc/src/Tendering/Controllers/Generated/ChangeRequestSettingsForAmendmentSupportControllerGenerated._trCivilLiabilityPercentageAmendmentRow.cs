/*
 * Builds two view elements of the civil liability percentage row on the current amendment's
 * financial settings: a percentage numeric box and a third cell with the "Validation" CSS class.
 * Each initializer creates its element only while its field is still null, wires it to this
 * controller and to a parent element taken from another field, then registers it under a fixed key
 * through AddViewElementInstance, so later calls keep the first instance. The parent fields are
 * read when the element is constructed, so they must already hold their cell or row; otherwise
 * ParentElement is captured as null. The numeric box reaches its model data through
 * base.Model.CurrentAmendment.Value cast to the generated amendment and financial settings types.
 */
using Newtonsoft.Json;
#pragma warning disable
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Default generated components in the view of type ChangeRequestSettingsForAmendmentSupport
	/// </summary>
	public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
	{
		/// <summary>
		/// Row that becomes the parent of the third cell; it is read when that cell is built, so it
		/// should be set before InitializeCivilLiabilityPercentageAmendmentRowCell3Element runs.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow 	_trCivilLiabilityPercentageAmendmentRow = null;
		/// <summary>
		/// Cell that becomes the parent of the numeric box; it is read at the box's construction,
		/// so it should be set before InitializeCivilLiabilityPercentageAmendmentFieldElement runs.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell 	_tdCivilLiabilityPercentageAmendmentFieldCell = null;
		/// <summary>
		/// Numeric box for the percentage; it stays null until its initializer runs, and that null
		/// check is what makes the initializer run its body only once.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox 	_nbxCivilLiabilityPercentageAmendmentField = null;
		/// <summary>
		/// Third cell of the row; like the box, it is created lazily and then reused.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell 	_trCivilLiabilityPercentageAmendmentRowTdCell3 = null;
		

		/// <summary>
		/// View element InitializeCivilLiabilityPercentageAmendmentFieldElement. 
		/// </summary>
		public virtual void InitializeCivilLiabilityPercentageAmendmentFieldElement()
		{	
			// One empty-string wrapper is shared as both HelpText and Title of the box, so both
			// start out empty.
			var aValue=new StringValueWrapper("");
			//added automatically to controller
			if (_nbxCivilLiabilityPercentageAmendmentField==null)
			{	
				// IsEnabled is evaluated once here as a plain bool, while ValueNode is a lambda
				// that looks the node up again on each call. IsEnabled is true only when
				// CivilLiabilityPercentageCheck holds true, FinancialSettingsEditable holds true
				// and AdvancedContractManagementExpired holds false. For example, check true,
				// editable true and expired false enables the box, while expired true or an empty
				// expired value disables it.
				_nbxCivilLiabilityPercentageAmendmentField = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.nbxCivilLiabilityPercentageAmendmentField") 
				{Controller=this,Id="nbxCivilLiabilityPercentageAmendmentField", Name="nbxCivilLiabilityPercentageAmendmentField",ValueNode= () => ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.FinancialSettingsModelGenerated)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)base.Model.CurrentAmendment.Value).FinancialSettings.Value).CivilLiabilityPercentage,CssClass="WidthPixel150 AlignRight",IsEnabled=((((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.FinancialSettingsModelGenerated)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)base.Model.CurrentAmendment.Value).FinancialSettings.Value).CivilLiabilityPercentageCheck.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.FinancialSettingsModelGenerated)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)base.Model.CurrentAmendment.Value).FinancialSettings.Value).CivilLiabilityPercentageCheck!=null && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.FinancialSettingsModelGenerated)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)base.Model.CurrentAmendment.Value).FinancialSettings.Value).CivilLiabilityPercentageCheck.Value.Value && base.Model.FinancialSettingsEditable!=null) && base.Model.FinancialSettingsEditable.Value.HasValue && base.Model.FinancialSettingsEditable.Value.Value && base.Model.AdvancedContractManagementExpired.Value.HasValue) ? !base.Model.AdvancedContractManagementExpired.Value.Value : false,ParentElement=_tdCivilLiabilityPercentageAmendmentFieldCell,HelpText=aValue,Title=aValue};
					// The percentage mask sets how the number is formatted and entered in the box.
					_nbxCivilLiabilityPercentageAmendmentField.MaskType=Fenlalio.CommonLibrary.Common.NumberDataMask.Percentage;
					// The initial value is the same model node that ValueNode returns, assigned
					// once at creation.
					_nbxCivilLiabilityPercentageAmendmentField.Value =((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.FinancialSettingsModelGenerated)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)base.Model.CurrentAmendment.Value).FinancialSettings.Value).CivilLiabilityPercentage;
					// A minimum is copied only when the node exists and its MinValue wrapper both
					// exists and holds a value; otherwise the box keeps whatever minimum it
					// already had.
					if(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.FinancialSettingsModelGenerated)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)base.Model.CurrentAmendment.Value).FinancialSettings.Value).CivilLiabilityPercentage!=null && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.FinancialSettingsModelGenerated)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)base.Model.CurrentAmendment.Value).FinancialSettings.Value).CivilLiabilityPercentage.MinValue!=null && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.FinancialSettingsModelGenerated)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)base.Model.CurrentAmendment.Value).FinancialSettings.Value).CivilLiabilityPercentage.MinValue.HasValue){_nbxCivilLiabilityPercentageAmendmentField.MinValue =((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.FinancialSettingsModelGenerated)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)base.Model.CurrentAmendment.Value).FinancialSettings.Value).CivilLiabilityPercentage.MinValue;}
					// The maximum falls back to 100 when the model gives none, so a node without a
					// MaxValue still yields a range capped at 100, matching the percentage mask.
					if(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.FinancialSettingsModelGenerated)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)base.Model.CurrentAmendment.Value).FinancialSettings.Value).CivilLiabilityPercentage!=null && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.FinancialSettingsModelGenerated)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)base.Model.CurrentAmendment.Value).FinancialSettings.Value).CivilLiabilityPercentage.MaxValue!=null && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.FinancialSettingsModelGenerated)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)base.Model.CurrentAmendment.Value).FinancialSettings.Value).CivilLiabilityPercentage.MaxValue.HasValue){_nbxCivilLiabilityPercentageAmendmentField.MaxValue =((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.FinancialSettingsModelGenerated)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)base.Model.CurrentAmendment.Value).FinancialSettings.Value).CivilLiabilityPercentage.MaxValue;}else{_nbxCivilLiabilityPercentageAmendmentField.MaxValue=new Fenlalio.CommonLibrary.MvcLib.Expressions.DecimalValueWrapper(100);}
					// Entry is limited to two digits after the decimal point.
					_nbxCivilLiabilityPercentageAmendmentField.DecimalDigits=new Fenlalio.CommonLibrary.MvcLib.Expressions.ShortValueWrapper(2);
					// Negative entries are refused, so together with the fallback maximum an
					// unconstrained node accepts values from 0 to 100.
					_nbxCivilLiabilityPercentageAmendmentField.AllowNegativeValues=new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(false);
					// The decimal digit count is kept fixed at the two set above rather than
					// varying with the value entered.
					_nbxCivilLiabilityPercentageAmendmentField.FixedDecimalDigits=new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(true);
				// When the amendment, its financial settings and the percentage node all exist and
				// the node is enabled, the node gets a NodeId named after this box, which links
				// the model node to the view element. Registration under
				// "CivilLiabilityPercentageAmendmentField" happens whether or not that link was
				// made.
				if(base.Model.CurrentAmendment.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)base.Model.CurrentAmendment.Value).FinancialSettings.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)base.Model.CurrentAmendment.Value).FinancialSettings.Value.CivilLiabilityPercentage != null && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.FinancialSettingsModelGenerated)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)base.Model.CurrentAmendment.Value).FinancialSettings.Value).CivilLiabilityPercentage.IsEnabled){var nodeIdentifier_CivilLiabilityPercentageAmendmentField = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.FinancialSettingsModelGenerated)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)base.Model.CurrentAmendment.Value).FinancialSettings.Value).CivilLiabilityPercentage); nodeIdentifier_CivilLiabilityPercentageAmendmentField.Name="nbxCivilLiabilityPercentageAmendmentField";((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.FinancialSettingsModelGenerated)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)base.Model.CurrentAmendment.Value).FinancialSettings.Value).CivilLiabilityPercentage.NodeId=nodeIdentifier_CivilLiabilityPercentageAmendmentField;}AddViewElementInstance("CivilLiabilityPercentageAmendmentField",_nbxCivilLiabilityPercentageAmendmentField);
		
			}
			#region  User code
			//End of user code
			#endregion
		}

		/// <summary>
		/// View element InitializeCivilLiabilityPercentageAmendmentRowCell3Element. 
		/// </summary>
		public virtual void InitializeCivilLiabilityPercentageAmendmentRowCell3Element()
		{	
			//added automatically to controller
			if (_trCivilLiabilityPercentageAmendmentRowTdCell3==null)
			{	
				// The cell is constructed with a null argument and hangs off the row field, so the
				// row should exist before this call.
				_trCivilLiabilityPercentageAmendmentRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) 
				{Controller=this,Id="trCivilLiabilityPercentageAmendmentRow_tdCell3",CssClass="Validation",ParentElement=_trCivilLiabilityPercentageAmendmentRow};
				// The cell is registered under its key only on the first call, because later calls
				// skip the null-guarded block.
				AddViewElementInstance("CivilLiabilityPercentageAmendmentRowCell3",_trCivilLiabilityPercentageAmendmentRowTdCell3);
		
			}
			#region  User code
			//End of user code
			#endregion
		}
		
	}
}
