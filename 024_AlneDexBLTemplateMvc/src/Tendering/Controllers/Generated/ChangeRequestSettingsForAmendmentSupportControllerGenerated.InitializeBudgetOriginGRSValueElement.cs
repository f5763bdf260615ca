/*
 * Lazily builds two view elements of the amendment settings form: a currency box bound to the
 * GeneralRoyaltySystem node of the current amendment's SIIF integration model, and the table row
 * for the OwnResourcesAGRI line. Each method does its work only while its backing field is null,
 * so later calls keep the first instance. The currency box copies its value, bounds and decimal
 * places from the model, sends edits to UpdateBudgetOriginGRSValueTotal over Ajax, and is
 * registered by key. The row builds its three cells in order and then registers itself.
 */
using System;
using System.Web;
using System.Web.Mvc;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.DocumentsManager.Controllers;
using Fenlalio.CommonLibrary.Common.Utilities;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Renderers;
using Fenlalio.Translator.Services.Contracts.Resources;
using Fenlalio.BI.MvcLib.Controllers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated :ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
	{
		/// <summary>
		/// Does nothing once _cbxBudgetOriginGRSValue is set. The parent cell is read from
		/// _trBudgetOriginGRSRowTdCell3 at this moment, so if that field is still null the box gets
		/// a null parent.
		/// </summary>
		public virtual void InitializeBudgetOriginGRSValueElement()
		{
			if (_cbxBudgetOriginGRSValue == null)
			{
				// One empty wrapper serves both HelpText and Title.
				StringValueWrapper emptyText = new StringValueWrapper("");
				// ValueNode and IsVisible are delegates, so they read the model each time they are
				// evaluated, not once here. Visibility needs the node's IsVisible to be true, and
				// then HasBudgetSettingsDetails to be null or false, or GeneralRoyaltySystemCheck
				// to be true. For example, details true with the check null gives hidden, and
				// details false with the check null gives visible.
				_cbxBudgetOriginGRSValue = new MvcViewCurrencyBox("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.cbxBudgetOriginGRSValue")
				{
					Controller = this,
					Id = "cbxBudgetOriginGRSValue",
					Name = "cbxBudgetOriginGRSValue",
					ValueNode = () => ((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated.SIIFIntegrationModelGenerated)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)Model.CurrentAmendment.Value).SIIFIntegration.Value).GeneralRoyaltySystem,
					IsVisible = new DelegateValueWrapper<bool?>((Func<bool?>)(() => ((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated.SIIFIntegrationModelGenerated)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)Model.CurrentAmendment.Value).SIIFIntegration.Value).GeneralRoyaltySystem.IsVisible == true && ((Model.HasBudgetSettingsDetails.HasValue ? Model.HasBudgetSettingsDetails.Value == false : true) || (Model.HasBudgetSettingsDetails.HasValue ? (((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated.SIIFIntegrationModelGenerated)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)Model.CurrentAmendment.Value).SIIFIntegration.Value).GeneralRoyaltySystemCheck.HasValue ? ((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated.SIIFIntegrationModelGenerated)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)Model.CurrentAmendment.Value).SIIFIntegration.Value).GeneralRoyaltySystemCheck.Value == true : false) : true)))),
					ParentElement = _trBudgetOriginGRSRowTdCell3,
					HelpText = emptyText,
					Title = emptyText
				};
				// Unlike ValueNode, Value is copied only once, when the box is created.
				_cbxBudgetOriginGRSValue.Value = ((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated.SIIFIntegrationModelGenerated)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)Model.CurrentAmendment.Value).SIIFIntegration.Value).GeneralRoyaltySystem;
				// The minimum is copied only when the node exists and its MinValue has a value;
				// otherwise the box keeps its own default bound.
				if (((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated.SIIFIntegrationModelGenerated)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)Model.CurrentAmendment.Value).SIIFIntegration.Value).GeneralRoyaltySystem != null && ((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated.SIIFIntegrationModelGenerated)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)Model.CurrentAmendment.Value).SIIFIntegration.Value).GeneralRoyaltySystem.MinValue != null && ((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated.SIIFIntegrationModelGenerated)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)Model.CurrentAmendment.Value).SIIFIntegration.Value).GeneralRoyaltySystem.MinValue.HasValue)
				{
					_cbxBudgetOriginGRSValue.MinValue = ((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated.SIIFIntegrationModelGenerated)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)Model.CurrentAmendment.Value).SIIFIntegration.Value).GeneralRoyaltySystem.MinValue;
				}
				// The maximum follows the same rule: no node or an empty MaxValue leaves the box's
				// MaxValue untouched.
				if (((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated.SIIFIntegrationModelGenerated)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)Model.CurrentAmendment.Value).SIIFIntegration.Value).GeneralRoyaltySystem != null && ((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated.SIIFIntegrationModelGenerated)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)Model.CurrentAmendment.Value).SIIFIntegration.Value).GeneralRoyaltySystem.MaxValue != null && ((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated.SIIFIntegrationModelGenerated)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)Model.CurrentAmendment.Value).SIIFIntegration.Value).GeneralRoyaltySystem.MaxValue.HasValue)
				{
					_cbxBudgetOriginGRSValue.MaxValue = ((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated.SIIFIntegrationModelGenerated)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)Model.CurrentAmendment.Value).SIIFIntegration.Value).GeneralRoyaltySystem.MaxValue;
				}
				// The number of decimals shown comes from the amendment's TotalsDecimalPlaces, not
				// from the royalty node itself.
				_cbxBudgetOriginGRSValue.DecimalDigits = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)Model.CurrentAmendment.Value).TotalsDecimalPlaces;
				// Each change sends an Ajax GET to UpdateBudgetOriginGRSValueTotal on this area
				// and controller and blocks the form meanwhile. The box's current value is sent as
				// budgetOriginGRSValue, URI-encoded. The Element lambda reads the field when the
				// trigger fires.
				_cbxBudgetOriginGRSValue.OnChange.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = CONTROLLER_NAME,
					ActionName = "UpdateBudgetOriginGRSValueTotal",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument(){Name = "budgetOriginGRSValue",Value = new MVCViewFormElementArgumentValue() { Element = () => _cbxBudgetOriginGRSValue, AddEncodeUri = true }}})
				});
				// Gives the model node an identifier that carries the element name, but only when
				// the amendment and its SIIF integration both have values and the node exists and
				// is enabled. A disabled or missing node gets no NodeId.
				if (Model.CurrentAmendment.Value.HasValue && ((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated.SIIFIntegrationModelGenerated)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)Model.CurrentAmendment.Value).SIIFIntegration.Value).HasValue && !ReferenceEquals(((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated.SIIFIntegrationModelGenerated)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)Model.CurrentAmendment.Value).SIIFIntegration.Value).GeneralRoyaltySystem, null) && ((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated.SIIFIntegrationModelGenerated)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)Model.CurrentAmendment.Value).SIIFIntegration.Value).GeneralRoyaltySystem.IsEnabled) {var nodeId = new MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated.SIIFIntegrationModelGenerated)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)Model.CurrentAmendment.Value).SIIFIntegration.Value).GeneralRoyaltySystem){Name = "cbxBudgetOriginGRSValue"};((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated.SIIFIntegrationModelGenerated)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)Model.CurrentAmendment.Value).SIIFIntegration.Value).GeneralRoyaltySystem.NodeId = nodeId;}
				// Passes the box together with the service action key that matches the OnChange
				// action above.
				GetServiceActionConfiguration(new []{"ChangeRequestSettingsForAmendmentSupport.UpdateBudgetOriginGRSValueTotal"}, _cbxBudgetOriginGRSValue);
				// Registration comes last, after value, bounds, trigger and node identifier are
				// set. The key drops the cbx prefix.
				AddViewElementInstance("BudgetOriginGRSValue", _cbxBudgetOriginGRSValue);
			}
		}
		
		
		
		
		/// <summary>
		/// Does nothing once _trBudgetOriginOwnResourcesAGRIRow is set. The parent table is read
		/// from _tblBudgetOriginTable when the row is built.
		/// </summary>
		public virtual void InitializeBudgetOriginOwnResourcesAGRIRowElement()
		{
			if (_trBudgetOriginOwnResourcesAGRIRow == null)
			{
				// The row's visibility is re-evaluated from OwnResourcesAGRI.IsVisible. A null or
				// false flag hides the row.
				_trBudgetOriginOwnResourcesAGRIRow = new MVCViewTableRow()
				{
					Controller = this,
					Id = "trBudgetOriginOwnResourcesAGRIRow",
					IsVisible = new DelegateValueWrapper<bool?>(() => ((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated.SIIFIntegrationModelGenerated)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)Model.CurrentAmendment.Value).SIIFIntegration.Value).OwnResourcesAGRI.IsVisible == true),
					ParentElement = _tblBudgetOriginTable,
				};
				// The collection must exist before cells are added. Each cell is initialized just
				// before it is added, so the calls fix the column order 1, 2, 3.
				_trBudgetOriginOwnResourcesAGRIRow.Cells = new MVCViewTableCellCollection();
				InitializeBudgetOriginOwnResourcesAGRIRowCell1Element();
				_trBudgetOriginOwnResourcesAGRIRow.Cells.Add(_trBudgetOriginOwnResourcesAGRIRowTdCell1);
				InitializeBudgetOriginOwnResourcesAGRIRowCell2Element();
				_trBudgetOriginOwnResourcesAGRIRow.Cells.Add(_trBudgetOriginOwnResourcesAGRIRowTdCell2);
				InitializeBudgetOriginOwnResourcesAGRIRowCell3Element();
				_trBudgetOriginOwnResourcesAGRIRow.Cells.Add(_trBudgetOriginOwnResourcesAGRIRowTdCell3);
				// The row is registered only after all three cells are attached.
				AddViewElementInstance("BudgetOriginOwnResourcesAGRIRow", _trBudgetOriginOwnResourcesAGRIRow);
			}
		}
	}
}
