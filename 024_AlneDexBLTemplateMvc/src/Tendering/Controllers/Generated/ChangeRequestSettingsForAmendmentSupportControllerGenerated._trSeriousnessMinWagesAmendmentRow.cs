/*
 * Builds, on first call, the view elements for one numeric input row of the current amendment's
 * financial settings: a non-negative large-integer box bound to the SeriousnessMinWages node, and
 * a validation cell in the same row. Each initializer creates its element only while its backing
 * field is null. It then links the element to a parent read from another field and registers it
 * with the base controller under a fixed key, so repeated calls change nothing. The parent row and
 * field cell are read when each element is created, so they should be set first.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers.Generated;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using System.ComponentModel.DataAnnotations;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated :	AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
			/// <summary>
			/// Parent of the third cell; InitializeSeriousnessMinWagesAmendmentRowCell3Element
			/// reads it when creating that cell.
			/// </summary>
			protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trSeriousnessMinWagesAmendmentRow;
		/// <summary>
		/// Parent of the numeric box, read once when the box is created.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdSeriousnessMinWagesAmendmentFieldCell;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox _nbxSeriousnessMinWagesAmendmentField;
		
		/// <summary>
		/// Third cell of the row, styled for validation output and created lazily.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trSeriousnessMinWagesAmendmentRowTdCell3;
		
		public virtual void InitializeSeriousnessMinWagesAmendmentFieldElement()
		{
		
			// The null check makes creation, configuration and registration happen once per
			// controller instance.
			if (_nbxSeriousnessMinWagesAmendmentField == null)
			{	
				 // One empty wrapper serves as both help text and title.
				 StringValueWrapper helpForKey = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
						ChangeRequestSettingsForAmendmentSupportControllerGenerated current = this;
			
			
		Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.nbxSeriousnessMinWagesAmendmentField");
			element.Controller = this;			
				element.Id = "nbxSeriousnessMinWagesAmendmentField";
				element.Name = "nbxSeriousnessMinWagesAmendmentField";				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox element1 = element;
			// ValueNode is a delegate, so the node is looked up whenever it is called, while
			// IsEnabled below is computed once at creation.
			element1.ValueNode = () => { return base.Model.CurrentAmendment.Value.FinancialSettings.Value.SeriousnessMinWages; };			element.CssClass = "WidthPixel150 AlignRight";			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox element2 = element;
			// Enabled only when all three hold: SeriousnessMinWagesCheck is true,
			// FinancialSettingsEditable is true, and AdvancedContractManagementExpired has a value
			// that is false. For example, an unset expiry flag leaves the box disabled.
			element2.IsEnabled = base.Model.CurrentAmendment.Value.FinancialSettings.Value.SeriousnessMinWagesCheck.HasValue && base.Model.CurrentAmendment.Value.FinancialSettings.Value.SeriousnessMinWagesCheck != null && base.Model.CurrentAmendment.Value.FinancialSettings.Value.SeriousnessMinWagesCheck.Value.Value && base.Model.FinancialSettingsEditable != null && base.Model.FinancialSettingsEditable.Value.HasValue && base.Model.FinancialSettingsEditable.Value.Value && base.Model.AdvancedContractManagementExpired.Value.HasValue && !base.Model.AdvancedContractManagementExpired.Value.Value;            element.ParentElement = _tdSeriousnessMinWagesAmendmentFieldCell;			element.HelpText = helpForKey;			element.Title = helpForKey;		current._nbxSeriousnessMinWagesAmendmentField = element;			
			_nbxSeriousnessMinWagesAmendmentField.MaskType = NumberDataMask.LargeInteger;
			_nbxSeriousnessMinWagesAmendmentField.Value = base.Model.CurrentAmendment.Value.FinancialSettings.Value.SeriousnessMinWages;			
			// Bounds are copied from the model node when it carries them; without a node minimum,
			// MinValue stays unset.
			if (base.Model.CurrentAmendment.Value.FinancialSettings.Value.SeriousnessMinWages != null 
			                && base.Model.CurrentAmendment.Value.FinancialSettings.Value.SeriousnessMinWages.MinValue != null 
			     && base.Model.CurrentAmendment.Value.FinancialSettings.Value.SeriousnessMinWages.MinValue.HasValue)
			{
				_nbxSeriousnessMinWagesAmendmentField.MinValue = base.Model.CurrentAmendment.Value.FinancialSettings.Value.SeriousnessMinWages.MinValue;
			}
			if (base.Model.CurrentAmendment.Value.FinancialSettings.Value.SeriousnessMinWages != null 
			                && base.Model.CurrentAmendment.Value.FinancialSettings.Value.SeriousnessMinWages.MaxValue != null 
			     && base.Model.CurrentAmendment.Value.FinancialSettings.Value.SeriousnessMinWages.MaxValue.HasValue)
			{
				_nbxSeriousnessMinWagesAmendmentField.MaxValue = base.Model.CurrentAmendment.Value.FinancialSettings.Value.SeriousnessMinWages.MaxValue;
			}
			else
			{
				// Without a node maximum the box is capped at 9999999999, so with no node bounds
				// and negatives disallowed, accepted input runs from 0 to that value.
				_nbxSeriousnessMinWagesAmendmentField.MaxValue = new LongValueWrapper(9999999999);
			}
			_nbxSeriousnessMinWagesAmendmentField.AllowNegativeValues = new BooleanValueWrapper(false);
			// Only an enabled node gets a NodeId named like the box, tying the model node back to
			// this element; a disabled node keeps its existing NodeId.
			if (base.Model.CurrentAmendment.HasValue && base.Model.CurrentAmendment.Value.FinancialSettings.HasValue && base.Model.CurrentAmendment.Value.FinancialSettings.Value.SeriousnessMinWages != null 
			     && base.Model.CurrentAmendment.Value.FinancialSettings.Value.SeriousnessMinWages.IsEnabled )			{
				var seriousnessMinWagesAmendmentFieldNodeId =  new MVCViewElementNodeIdentifier(base.Model.CurrentAmendment.Value.FinancialSettings.Value.SeriousnessMinWages);
				seriousnessMinWagesAmendmentFieldNodeId.Name = "nbxSeriousnessMinWagesAmendmentField";
				base.Model.CurrentAmendment.Value.FinancialSettings.Value.SeriousnessMinWages.NodeId = seriousnessMinWagesAmendmentFieldNodeId;
			}
			// Registered under a key that differs from the element Id and Name.
			base.AddViewElementInstance("SeriousnessMinWagesAmendmentField", _nbxSeriousnessMinWagesAmendmentField);}
				}
		public virtual void InitializeSeriousnessMinWagesAmendmentRowCell3Element()
		{
		 
			
			// Same once-only guard as the field initializer.
			if (_trSeriousnessMinWagesAmendmentRowTdCell3 == null)
			{
				ChangeRequestSettingsForAmendmentSupportControllerGenerated current = this;
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
			element.Controller = this;			
				element.Id = "trSeriousnessMinWagesAmendmentRow_tdCell3";			
				element.CssClass = "Validation";			
				// The row is read from its field at this moment; if it is still null, the cell's
				// parent is null.
				element.ParentElement = _trSeriousnessMinWagesAmendmentRow;		current._trSeriousnessMinWagesAmendmentRowTdCell3 = element;
			
			// Registered under its own key so the cell is created and added only once.
			base.AddViewElementInstance("SeriousnessMinWagesAmendmentRowCell3", _trSeriousnessMinWagesAmendmentRowTdCell3);}
				}
	}
}
