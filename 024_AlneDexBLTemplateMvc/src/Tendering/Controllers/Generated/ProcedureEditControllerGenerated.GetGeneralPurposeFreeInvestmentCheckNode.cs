/*
 * Supplies, for each budget-origin entry under the current request's SIIF integration data, the
 * tree node that holds its data, a nullable visibility flag and the view element bound to it.
 * Entries come in pairs: a check node and a value node that depends on it. A check is shown only
 * when its own node is visible and the model's budget-settings-details flag is known and true. A
 * value's visibility first follows its own node. It is then shown outright when that flag is known
 * and false, and otherwise follows the answer held by its paired check.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Web.Mvc;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.BLTemplate.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Services.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Entities;
using AlneDex.DataSheetManager;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
	{

		/// <summary>
		/// Each entry has up to three accessors (node, visibility, element) that read the same path
		/// under the current request, so they describe one field consistently.
		/// </summary>
		private INode GetGeneralPurposeFreeInvestmentCheckNode()
		{
			return base.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeFreeInvestmentCheck;
		}

		private bool? IsGeneralPurposeFreeInvestmentCheckVisible()
		{
			// The && chain short-circuits from left to right, so the flag's inner Value is read
			// only after HasValue confirms the outer value exists; an unknown flag hides the
			// check.
			return new bool?(base.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeFreeInvestmentCheck.IsVisible && base.Model.HasBudgetSettingsDetails.HasValue && base.Model.HasBudgetSettingsDetails.Value.Value);
		}

		/// <summary>
		/// Returns the element stored in a class field; it is paired with the check node returned
		/// above.
		/// </summary>
		private MVCViewElement GetGeneralPurposeFreeInvestmentCheckElement()
		{
			return _rdbgBudgetOriginGPFICheckValueP2Gen;
		}

		private INode GetGeneralPurposeFreeInvestmentNode()
		{
			return base.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeFreeInvestment;
		}

		private bool? IsGeneralPurposeFreeInvestmentVisible()
		{
			// The own-node test comes first, so a hidden node keeps the value hidden even when the
			// flag or the check would show it.
			if (!base.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeFreeInvestment.IsVisible)
			{
				return false;
			}
			// A flag known to be false also hides the paired check, so the value cannot wait on an
			// answer and is shown directly. For example, flag false returns true whatever the
			// check holds.
			if (base.Model.HasBudgetSettingsDetails.HasValue)
			{
				bool? hasBudgetSettingsDetails = base.Model.HasBudgetSettingsDetails.Value;
				if (!hasBudgetSettingsDetails.Value)
				{
					return true;
				}
			}
			// Reached when the flag is true or has no value. The value then follows its check,
			// converted with Convert.ToBoolean, and an unanswered check hides it. For example,
			// flag true with a true check gives true, and with an empty check gives false.
			if (base.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeFreeInvestmentCheck.HasValue)
			{
				return Convert.ToBoolean(base.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeFreeInvestmentCheck.Value.Value);
			}
			return false;
		}

		private MVCViewElement GetGeneralPurposeFreeInvestmentElement()
		{
			return _cbxBudgetOriginGPFIValue;
		}

		private INode GetGeneralPurposeUnrestrictedCategoriesCheckNode()
		{
			return base.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeUnrestrictedCategoriesCheck;
		}

		private bool? IsGeneralPurposeUnrestrictedCategoriesCheckVisible()
		{
			// Uses the same condition as the free-investment check, so every check shown here
			// depends on the one budget-settings-details flag.
			return new bool?(base.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeUnrestrictedCategoriesCheck.IsVisible && base.Model.HasBudgetSettingsDetails.HasValue && base.Model.HasBudgetSettingsDetails.Value.Value);
		}

		private MVCViewElement GetGeneralPurposeUnrestrictedCategoriesCheckElement()
		{
			return _rdbgBudgetOriginGPUCCheckValueP2Gen;
		}

		private INode GetGeneralPurposeUnrestrictedCategoriesNode()
		{
			return base.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeUnrestrictedCategories;
		}

		/// <summary>
		/// Uses the same three-step rule as the free-investment value, here keyed on the
		/// unrestricted-categories check.
		/// </summary>
		private bool? IsGeneralPurposeUnrestrictedCategoriesVisible()
		{
			if (!base.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeUnrestrictedCategories.IsVisible)
			{
				return false;
			}
			if (base.Model.HasBudgetSettingsDetails.HasValue)
			{
				bool? hasBudgetSettingsDetails = base.Model.HasBudgetSettingsDetails.Value;
				if (!hasBudgetSettingsDetails.Value)
				{
					return true;
				}
			}
			if (base.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeUnrestrictedCategoriesCheck.HasValue)
			{
				return Convert.ToBoolean(base.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeUnrestrictedCategoriesCheck.Value.Value);
			}
			return false;
		}

		private MVCViewElement GetGeneralPurposeUnrestrictedCategoriesElement()
		{
			return _cbxBudgetOriginGPUCValue;
		}

		private INode GetSpecialAllocationsCheckNode()
		{
			return base.Model.CurrentRequest.Value.SIIFIntegration.Value.SpecialAllocationsCheck;
		}

		private bool? IsSpecialAllocationsCheckVisible()
		{
			// Uses the same flag-gated condition as the other checks.
			return new bool?(base.Model.CurrentRequest.Value.SIIFIntegration.Value.SpecialAllocationsCheck.IsVisible && base.Model.HasBudgetSettingsDetails.HasValue && base.Model.HasBudgetSettingsDetails.Value.Value);
		}

		private MVCViewElement GetSpecialAllocationsCheckElement()
		{
			return _rdbgBudgetOriginSACheckValueP2Gen;
		}

		private INode GetSpecialAllocationsNode()
		{
			return base.Model.CurrentRequest.Value.SIIFIntegration.Value.SpecialAllocations;
		}

		/// <summary>
		/// Uses the same three-step rule, keyed on the special-allocations check.
		/// </summary>
		private bool? IsSpecialAllocationsVisible()
		{
			if (!base.Model.CurrentRequest.Value.SIIFIntegration.Value.SpecialAllocations.IsVisible)
			{
				return false;
			}
			if (base.Model.HasBudgetSettingsDetails.HasValue)
			{
				bool? hasBudgetSettingsDetails = base.Model.HasBudgetSettingsDetails.Value;
				if (!hasBudgetSettingsDetails.Value)
				{
					return true;
				}
			}
			if (base.Model.CurrentRequest.Value.SIIFIntegration.Value.SpecialAllocationsCheck.HasValue)
			{
				return Convert.ToBoolean(base.Model.CurrentRequest.Value.SIIFIntegration.Value.SpecialAllocationsCheck.Value.Value);
			}
			return false;
		}

		private MVCViewElement GetSpecialAllocationsElement()
		{
			return _cbxBudgetOriginSAValue;
		}

		private INode GetIndigenousReservesCheckNode()
		{
			return base.Model.CurrentRequest.Value.SIIFIntegration.Value.IndigenousReservesCheck;
		}

		private bool? IsIndigenousReservesCheckVisible()
		{
			// The indigenous-reserves check follows the same flag-gated condition.
			return new bool?(base.Model.CurrentRequest.Value.SIIFIntegration.Value.IndigenousReservesCheck.IsVisible && base.Model.HasBudgetSettingsDetails.HasValue && base.Model.HasBudgetSettingsDetails.Value.Value);
		}

		private MVCViewElement GetIndigenousReservesCheckElement()
		{
			return _rdbgBudgetOriginIRCheckValueP2Gen;
		}

		/// <summary>
		/// Returns the indigenous-reserves value node, the counterpart of IndigenousReservesCheck.
		/// </summary>
		private INode GetIndigenousReservesNode()
		{
			return base.Model.CurrentRequest.Value.SIIFIntegration.Value.IndigenousReserves;
		}
	}
}
