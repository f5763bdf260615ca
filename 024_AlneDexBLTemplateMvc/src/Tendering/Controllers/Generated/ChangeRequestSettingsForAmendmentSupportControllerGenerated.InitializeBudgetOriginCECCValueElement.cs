/*
 * Builds two view elements of the amendment change-request settings screen on demand, each only
 * while its backing field is still null, and registers each one under a key with
 * AddViewElementInstance. The currency box binds to the ComprehensiveEarlyChildhoodCare node of
 * the current amendment's SIIFIntegration. It copies that node's bounds and the amendment's
 * decimal places, and on change it calls an AJAX action. The GRS row creates its three cells
 * through their own initializers and adds them in column order. The box reads
 * _trBudgetOriginCECCRowTdCell3 as its parent when it is built, so that cell should be initialized
 * first.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using System.Dynamic;
	using System.Web;
	using System.Web.Mvc;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
	using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
	using AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated;
	using AlneDex.Mvc.Marketplace.Tendering.Controllers;
	using AlneDex.Mvc.Marketplace.Tendering.Models;
	using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
	using AlneDex.Mvc.Marketplace.Tendering.Services.Contracts;
	using AlneDex.CommonBusiness.MetaModels;
	using AlneDex.CommonBusiness.Mvc.Common.Services;
	using AlneDex.DataSheetManager;
	using AlneDex.CommonBusiness.Services.Contracts;
	using AlneDex.Services.CommonBusiness.Contracts;
	using Fenlalio.CommonLibrary.MetaModels;
	using Fenlalio.CommonLibrary.MvcBase;
	using Fenlalio.CommonLibrary.MvcBase.Attributes;
	using Fenlalio.CommonLibrary.MvcLib.Attributes;
	using Fenlalio.CommonLibrary.MvcLib.Common.Extensions;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Utils;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Config;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

	public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
	{
		public virtual void InitializeBudgetOriginCECCValueElement()
		{
			// The null check makes repeat calls do nothing, so the box is built and registered
			// once per controller instance.
			if (_cbxBudgetOriginCECCValue == null)
			{
				// One empty wrapper serves as both HelpText and Title.
				StringValueWrapper EmptyHelpCallbackText = new StringValueWrapper("");
				ChangeRequestSettingsForAmendmentSupportControllerGenerated thisController = this;
				thisController._cbxBudgetOriginCECCValue = new MvcViewCurrencyBox("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.cbxBudgetOriginCECCValue")
				{
					Controller = this,
					Id = "cbxBudgetOriginCECCValue",
					Name = "cbxBudgetOriginCECCValue",
					ValueNode = 
					() =>
					{
						// ValueNode is a delegate, so the node is looked up again each time it is
						// evaluated, while the Value assignment below keeps the node found at
						// build time.
						return this.Model.CurrentAmendment.Value.SIIFIntegration.Value.ComprehensiveEarlyChildhoodCare;
					},
					IsVisible = new DelegateValueWrapper<bool?>(
					() =>
					{
						// Visible only when the node is visible and either
						// HasBudgetSettingsDetails holds false or
						// ComprehensiveEarlyChildhoodCareCheck holds true. For example, with the
						// node visible and HasBudgetSettingsDetails false, the box shows whatever
						// the check holds. With HasBudgetSettingsDetails true and the check unset,
						// it stays hidden.
						return this.Model.CurrentAmendment.Value.SIIFIntegration.Value.ComprehensiveEarlyChildhoodCare.IsVisible  && (this.Model.HasBudgetSettingsDetails.HasValue && this.Model.HasBudgetSettingsDetails.Value.Value.Equals(false) || this.Model.CurrentAmendment.Value.SIIFIntegration.Value.ComprehensiveEarlyChildhoodCareCheck.HasValue && this.Model.CurrentAmendment.Value.SIIFIntegration.Value.ComprehensiveEarlyChildhoodCareCheck.Value.Value.Equals(true));
					}),
					ParentElement = this._trBudgetOriginCECCRowTdCell3,
					HelpText = EmptyHelpCallbackText,
					Title = EmptyHelpCallbackText
				};
				this._cbxBudgetOriginCECCValue.Value = this.Model.CurrentAmendment.Value.SIIFIntegration.Value.ComprehensiveEarlyChildhoodCare;
				// The minimum is copied only when the node exists and its MinValue holds a value.
				// Otherwise the box keeps its own default, and the maximum below follows the same
				// rule.
				if (this.Model.CurrentAmendment.Value.SIIFIntegration.Value.ComprehensiveEarlyChildhoodCare != null && this.Model.CurrentAmendment.Value.SIIFIntegration.Value.ComprehensiveEarlyChildhoodCare.MinValue != null && (this.Model.CurrentAmendment.Value.SIIFIntegration.Value.ComprehensiveEarlyChildhoodCare.MinValue).HasValue)
				{
					this._cbxBudgetOriginCECCValue.MinValue = this.Model.CurrentAmendment.Value.SIIFIntegration.Value.ComprehensiveEarlyChildhoodCare.MinValue;
				}
				if (this.Model.CurrentAmendment.Value.SIIFIntegration.Value.ComprehensiveEarlyChildhoodCare != null && this.Model.CurrentAmendment.Value.SIIFIntegration.Value.ComprehensiveEarlyChildhoodCare.MaxValue != null && (this.Model.CurrentAmendment.Value.SIIFIntegration.Value.ComprehensiveEarlyChildhoodCare.MaxValue).HasValue)
				{
					this._cbxBudgetOriginCECCValue.MaxValue = this.Model.CurrentAmendment.Value.SIIFIntegration.Value.ComprehensiveEarlyChildhoodCare.MaxValue;
				}
				// Decimal places come from the amendment's TotalsDecimalPlaces rather than from
				// the node.
				this._cbxBudgetOriginCECCValue.DecimalDigits = this.Model.CurrentAmendment.Value.TotalsDecimalPlaces;
				// Each change sends an AJAX GET to UpdateBudgetOriginCECCValueTotal on this
				// controller and area, and the form stays blocked until the call returns.
				this._cbxBudgetOriginCECCValue.OnChange.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = CONTROLLER_NAME,
					ActionName = "UpdateBudgetOriginCECCValueTotal",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
					new MVCViewArgument()
					{
						// The value is read from this box when the trigger fires and is
						// URI-encoded, and the action receives it under this argument name.
						Name = "budgetOriginCECCValue",
						Value = new MVCViewFormElementArgumentValue() { Element = () => this._cbxBudgetOriginCECCValue, AddEncodeUri = true }
					},
					})
				});
				// A node identifier is attached only when the amendment and its SIIFIntegration
				// both have values and the node exists and is enabled. Disabled or missing nodes
				// are left without a NodeId.
				if (this.Model.CurrentAmendment.HasValue && this.Model.CurrentAmendment.Value.SIIFIntegration.HasValue && !(object.ReferenceEquals(this.Model.CurrentAmendment.Value.SIIFIntegration.Value.ComprehensiveEarlyChildhoodCare, null)) && this.Model.CurrentAmendment.Value.SIIFIntegration.Value.ComprehensiveEarlyChildhoodCare.IsEnabled)
				{
					MVCViewElementNodeIdentifier CurrentNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentAmendment.Value.SIIFIntegration.Value.ComprehensiveEarlyChildhoodCare);
					// The identifier's name matches the box's Id and Name, which ties the model
					// node to this element.
					CurrentNodeIdentifier.Name = "cbxBudgetOriginCECCValue";
					this.Model.CurrentAmendment.Value.SIIFIntegration.Value.ComprehensiveEarlyChildhoodCare.NodeId = CurrentNodeIdentifier;
				}
				GetServiceActionConfiguration(new List<string>()
				{
					"ChangeRequestSettingsForAmendmentSupport.UpdateBudgetOriginCECCValueTotal"
				}, this._cbxBudgetOriginCECCValue);
				// The key drops the "cbx" prefix that the element Id carries.
				AddViewElementInstance("BudgetOriginCECCValue", this._cbxBudgetOriginCECCValue);
			}
		}

		/// <summary>
		/// Like the currency box, the row is built only while its field is null.
		/// </summary>
		public virtual void InitializeBudgetOriginGRSRowElement()
		{
			if (_trBudgetOriginGRSRow == null)
			{
				ChangeRequestSettingsForAmendmentSupportControllerGenerated thisController = this;
				thisController._trBudgetOriginGRSRow = new MVCViewTableRow()
				{
					Controller = this,
					Id = "trBudgetOriginGRSRow",
					IsVisible = new DelegateValueWrapper<bool?>(
					() =>
					{
						// Row visibility depends only on the GeneralRoyaltySystem node and is
						// evaluated on each check, not once at build time.
						return this.Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralRoyaltySystem.IsVisible;
					}),
					ParentElement = this._tblBudgetOriginTable
				};
				// The cell collection must exist before the cells are added. Each initializer
				// fills its cell field, so it has to run before that field is added, or a null
				// would be added in its place.
				_trBudgetOriginGRSRow.Cells = new MVCViewTableCellCollection();
				InitializeBudgetOriginGRSRowCell1Element();
				_trBudgetOriginGRSRow.Cells.Add(_trBudgetOriginGRSRowTdCell1);
				InitializeBudgetOriginGRSRowCell2Element();
				_trBudgetOriginGRSRow.Cells.Add(_trBudgetOriginGRSRowTdCell2);
				InitializeBudgetOriginGRSRowCell3Element();
				_trBudgetOriginGRSRow.Cells.Add(_trBudgetOriginGRSRowTdCell3);
				// The row is registered only after all three cells are in place.
				AddViewElementInstance("BudgetOriginGRSRow", this._trBudgetOriginGRSRow);
			}
		}
	}
}
