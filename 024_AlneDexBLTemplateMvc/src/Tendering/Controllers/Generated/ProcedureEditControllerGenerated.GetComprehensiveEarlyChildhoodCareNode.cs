/*
 * Maps the budget-origin fields of the current request's SIIF integration data to a tree node, a
 * visibility answer and a view element. Most fields get three private accessors: a node getter, a
 * visibility test, and a getter that returns one of the controller's view-element fields. Check
 * fields show only when the model's HasBudgetSettingsDetails is known and true. Value fields show
 * when it is known and false, or when their paired check is true.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using System.Web.Mvc;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Services.Common.Contracts;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.CommonBusiness.Mvc.Models.Generated;
using AlneDex.Mvc.Marketplace.Authorization;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib.Events;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
	{	


		/// <summary>
		/// Reads through CurrentRequest.Value and SIIFIntegration.Value on every call, with no
		/// caching, so each call reflects the model's current state.
		/// </summary>
		private INode GetComprehensiveEarlyChildhoodCareNode()
		{
			return base.Model.CurrentRequest.Value.SIIFIntegration.Value.ComprehensiveEarlyChildhoodCare;
		}

		private bool? IsComprehensiveEarlyChildhoodCareVisible()
		{
			// Shown when the node is visible and either HasBudgetSettingsDetails is known and
			// false, or the CECC check is known and true. Unlike the other value fields, the
			// second branch does not test HasBudgetSettingsDetails, so a true check shows this
			// field even when that setting is unset. Each HasValue test comes before its Value
			// read, so short-circuiting never reads an unset nullable.
			return base.Model.CurrentRequest.Value.SIIFIntegration.Value.ComprehensiveEarlyChildhoodCare.IsVisible && ((base.Model.HasBudgetSettingsDetails.HasValue && (bool)object.Equals(base.Model.HasBudgetSettingsDetails.Value, false)) 
                || (base.Model.CurrentRequest.Value.SIIFIntegration.Value.ComprehensiveEarlyChildhoodCareCheck.HasValue && (bool)object.Equals(base.Model.CurrentRequest.Value.SIIFIntegration.Value.ComprehensiveEarlyChildhoodCareCheck.Value, true)));
		}

		private MVCViewElement GetComprehensiveEarlyChildhoodCareElement()
		{
			// Hands back the controller's combo-box field for this value, so the caller can pair
			// the element with the node above.
			return _cbxBudgetOriginCECCValue;
		}

		private INode GetGeneralRoyaltySystemCheckNode()
		{
			return base.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralRoyaltySystemCheck;
		}

		private bool? IsGeneralRoyaltySystemCheckVisible()
		{
			// Shared rule for check fields: the node must be visible and HasBudgetSettingsDetails
			// must be known and true. Both an unset setting and a false setting hide the check.
			return base.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralRoyaltySystemCheck.IsVisible && base.Model.HasBudgetSettingsDetails.HasValue && (bool)object.Equals(base.Model.HasBudgetSettingsDetails.Value, true);
		}

		private MVCViewElement GetGeneralRoyaltySystemCheckElement()
		{
			// Returns the radio-button group that holds the royalty-system check.
			return _rdbgBudgetOriginGRSCheckValueP2Gen;
		}

		private INode GetGeneralRoyaltySystemNode()
		{
			return base.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralRoyaltySystem;
		}

		private bool? IsGeneralRoyaltySystemVisible()
		{
			// Worked cases: details true and check true gives false || true, so the field shows.
			// Details true with the check false or unset hides it. Details false shows it whatever
			// the check holds. Details unset hides it.
			return base.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralRoyaltySystem.IsVisible && ((base.Model.HasBudgetSettingsDetails.HasValue && (bool)object.Equals(base.Model.HasBudgetSettingsDetails.Value, false)) 
                || (base.Model.HasBudgetSettingsDetails.HasValue && base.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralRoyaltySystemCheck.HasValue && (bool)object.Equals(base.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralRoyaltySystemCheck.Value, true)));
		}

		private MVCViewElement GetGeneralRoyaltySystemElement()
		{
			return _cbxBudgetOriginGRSValue;
		}

		private INode GetOwnResourcesAgriCheckNode()
		{
			return base.Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResourcesAGRICheck;
		}

		private bool? IsOwnResourcesAgriCheckVisible()
		{
			// Same rule as the royalty-system check: visible node and details known and true.
			return base.Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResourcesAGRICheck.IsVisible && base.Model.HasBudgetSettingsDetails.HasValue && (bool)object.Equals(base.Model.HasBudgetSettingsDetails.Value, true);
		}

		private MVCViewElement GetOwnResourcesAgriCheckElement()
		{
			return _rdbgBudgetOriginOwnResourcesAGRICheckValueP2Gen;
		}

		private INode GetOwnResourcesAgriNode()
		{
			return base.Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResourcesAGRI;
		}

		private bool? IsOwnResourcesAgriVisible()
		{
			// Shows when details is false, or when details is known and the AGRI check is true,
			// which mirrors the royalty-system value rule.
			return base.Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResourcesAGRI.IsVisible && ((base.Model.HasBudgetSettingsDetails.HasValue && (bool)object.Equals(base.Model.HasBudgetSettingsDetails.Value, false)) 
                || (base.Model.HasBudgetSettingsDetails.HasValue && base.Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResourcesAGRICheck.HasValue && (bool)object.Equals(base.Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResourcesAGRICheck.Value, true)));
		}

		private MVCViewElement GetOwnResourcesAgriElement()
		{
			return _cbxOwnResourcesAGRIValue;
		}

		private INode GetCreditResourcesCheckNode()
		{
			return base.Model.CurrentRequest.Value.SIIFIntegration.Value.CreditResourcesCheck;
		}

		private bool? IsCreditResourcesCheckVisible()
		{
			// Same rule as the other check fields: visible node and details known and true.
			return base.Model.CurrentRequest.Value.SIIFIntegration.Value.CreditResourcesCheck.IsVisible && base.Model.HasBudgetSettingsDetails.HasValue && (bool)object.Equals(base.Model.HasBudgetSettingsDetails.Value, true);
		}

		private MVCViewElement GetCreditResourcesCheckElement()
		{
			return _rdbgBudgetOriginCreditResourcesCheckValueP2Gen;
		}

		private INode GetCreditResourcesNode()
		{
			return base.Model.CurrentRequest.Value.SIIFIntegration.Value.CreditResources;
		}

		private bool? IsCreditResourcesVisible()
		{
			// Hidden whenever HasBudgetSettingsDetails is unset, because both branches require it
			// to have a value.
			return base.Model.CurrentRequest.Value.SIIFIntegration.Value.CreditResources.IsVisible && ((base.Model.HasBudgetSettingsDetails.HasValue && (bool)object.Equals(base.Model.HasBudgetSettingsDetails.Value, false)) 
                || (base.Model.HasBudgetSettingsDetails.HasValue && base.Model.CurrentRequest.Value.SIIFIntegration.Value.CreditResourcesCheck.HasValue && (bool)object.Equals(base.Model.CurrentRequest.Value.SIIFIntegration.Value.CreditResourcesCheck.Value, true)));
		}

		private MVCViewElement GetCreditResourcesElement()
		{
			return _cbxBudgetOriginCreditResourcesValue;
		}

		private INode GetOwnResourcesCheckNode()
		{
			// Returns the OwnResourcesCheck node, read through the same request path as the other
			// nodes.
			return base.Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResourcesCheck;
		}

	}
}
