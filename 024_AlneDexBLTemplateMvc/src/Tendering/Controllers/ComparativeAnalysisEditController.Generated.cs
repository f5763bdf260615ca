using System;
using System.Collections.Generic;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Data;
using Fenlalio.CommonLibrary.MvcLib.Data;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	/// <summary>
	/// Class that represents the authorization needed for the Edit action of the ComparativeAnalysisEditController controller (on SaveAnalysis custom action)
	/// </summary>
	public class ComparativeAnalysisEditSaveAuthorizationAttributeGenerated : AlneDexAuthorizationAttribute
	{
		
		/// <summary>
        /// Validates the authorization rules.
        /// </summary>
        /// <param name="filterContext">The <see cref="AuthorizationContext"/>.</param>
        /// <returns>The Boolean result of the validation process.</returns>
		protected override bool ValidateAuthorizationRules(AuthorizationContext filterContext)
		{
			// The framework calls this hook, which forwards to the public virtual method so
			// subclasses can add rules after the generated ones.
			return ValidateAuthorizationRulesInternal(filterContext);
		}

		/// <summary>
        /// Validates the authorization rules.
        /// </summary>
        /// <param name="filterContext">The <see cref="AuthorizationContext"/>.</param>
        /// <returns>The Boolean result of the validation process.</returns>
		public virtual bool ValidateAuthorizationRulesInternal(AuthorizationContext filterContext)
		{
			// The cast assumes the attribute sits only on ComparativeAnalysisEditController
			// actions; on any other controller it throws InvalidCastException.
			var model = ((ComparativeAnalysisEditController)filterContext.Controller).Model;
			// The generated rule for SaveAnalysis imposes nothing, so the step action check in the
			// subclass decides alone.
			return true;
			
		}
	}

	/// <summary>
	/// Class that represents the authorization needed for the Edit action of the ComparativeAnalysisEditController controller (on CreateAward custom action)
	/// </summary>
	public class ComparativeAnalysisEditCreateAwardAuthorizationAttributeGenerated : AlneDexAuthorizationAttribute
	{
		
		/// <summary>
        /// Validates the authorization rules.
        /// </summary>
        /// <param name="filterContext">The <see cref="AuthorizationContext"/>.</param>
        /// <returns>The Boolean result of the validation process.</returns>
		protected override bool ValidateAuthorizationRules(AuthorizationContext filterContext)
		{
			// Forwards to the overridable method so the subclass can chain its step action check
			// after this one.
			return ValidateAuthorizationRulesInternal(filterContext);
		}

		/// <summary>
        /// Validates the authorization rules.
        /// </summary>
        /// <param name="filterContext">The <see cref="AuthorizationContext"/>.</param>
        /// <returns>The Boolean result of the validation process.</returns>
		public virtual bool ValidateAuthorizationRulesInternal(AuthorizationContext filterContext)
		{
			// The model is fetched but not used; the cast still fails for a controller that is not
			// ComparativeAnalysisEditController.
			var model = ((ComparativeAnalysisEditController)filterContext.Controller).Model;
			// CreateAward has no generated rule, so the result comes from the subclass's step
			// action check.
			return true;
			
		}
	}

	/// <summary>
	/// Class that represents the authorization needed for the Edit action of the ComparativeAnalysisEditController controller (on CreateAward custom action)
	/// </summary>
	public class ComparativeAnalysisEditCreateAwardAuthorizationAttribute : ComparativeAnalysisEditCreateAwardAuthorizationAttributeGenerated
	{
		
		/// <summary>
        /// Validates the authorization rules.
        /// </summary>
        /// <param name="filterContext">The <see cref="AuthorizationContext"/>.</param>
        /// <returns>The Boolean result of the validation process.</returns>
		public override bool ValidateAuthorizationRulesInternal(AuthorizationContext filterContext)
		{

			// The generated result is checked first; it is always true here, so a generated rule
			// added later would be enforced without changing this method.
			if (!base.ValidateAuthorizationRulesInternal(filterContext))
			{
				return false;
			}
			var model = ((ComparativeAnalysisEditController)filterContext.Controller).Model;
			// The exact name ComparativeAnalysis_CreateAward must match the action name the
			// procedure step publishes.
			var actionModelList = model.CurrentStep.Value.Actions.Value.ChildNodes.Where(InList => InList.Value.Name.Value == "ComparativeAnalysis_CreateAward");
			if (actionModelList != null && actionModelList.Count() > 0)
      {
      	// An action listed with Enabled unset counts as disabled. When several actions share the
      	// name, the first one decides.
      	return actionModelList.FirstOrDefault().Value.Enabled.Value.GetValueOrDefault(false);
      }
			//This return prevents the authorization from going through if the action is not available
			return false;
			
		}
	}

	/// <summary>
	/// Class that represents the authorization needed for the Edit action of the ComparativeAnalysisEditController controller (on Edit custom action)
	/// </summary>
	public class ComparativeAnalysisEditEditAuthorizationAttributeGenerated : AlneDexAuthorizationAttribute
	{
		
		/// <summary>
        /// Validates the authorization rules.
        /// </summary>
        /// <param name="filterContext">The <see cref="AuthorizationContext"/>.</param>
        /// <returns>The Boolean result of the validation process.</returns>
		protected override bool ValidateAuthorizationRules(AuthorizationContext filterContext)
		{
			// The framework entry point; the rules are in the virtual method so the subclass
			// override runs in its place.
			return ValidateAuthorizationRulesInternal(filterContext);
		}

		/// <summary>
        /// Validates the authorization rules.
        /// </summary>
        /// <param name="filterContext">The <see cref="AuthorizationContext"/>.</param>
        /// <returns>The Boolean result of the validation process.</returns>
		public virtual bool ValidateAuthorizationRulesInternal(AuthorizationContext filterContext)
		{
			// Dereferencing CurrentAnalysis and BaseState assumes the controller has loaded its
			// model before authorization runs.
			var model = ((ComparativeAnalysisEditController)filterContext.Controller).Model;
			const AlneDex.Services.Marketplace.Contracts.Tendering.ComparativeAnalysisBaseStateDataContract READ_ONLY = AlneDex.Services.Marketplace.Contracts.Tendering.ComparativeAnalysisBaseStateDataContract.READ_ONLY;
			// Edit passes this step only while the analysis is READ_ONLY, the reverse of
			// SwitchUpdatePrespective and ConfirmSuppliers. For example, an analysis in any other
			// state is denied here before the step actions are read.
			return model.CurrentAnalysis.Value.BaseState.Value == READ_ONLY;
			
		}
	}

	/// <summary>
	/// Class that represents the authorization needed for the Edit action of the ComparativeAnalysisEditController controller (on Edit custom action)
	/// </summary>
	public class ComparativeAnalysisEditEditAuthorizationAttribute : ComparativeAnalysisEditEditAuthorizationAttributeGenerated
	{
		
		/// <summary>
        /// Validates the authorization rules.
        /// </summary>
        /// <param name="filterContext">The <see cref="AuthorizationContext"/>.</param>
        /// <returns>The Boolean result of the validation process.</returns>
		public override bool ValidateAuthorizationRulesInternal(AuthorizationContext filterContext)
		{

			// Both conditions must hold: the analysis is read-only, and the current step offers an
			// enabled Edit action.
			if (!base.ValidateAuthorizationRulesInternal(filterContext))
			{
				return false;
			}
			var model = ((ComparativeAnalysisEditController)filterContext.Controller).Model;
			// The step action name is ComparativeAnalysis_Edit, not the attribute name, so the two
			// can be renamed separately.
			var actionModelList = model.CurrentStep.Value.Actions.Value.ChildNodes.Where(InList => InList.Value.Name.Value == "ComparativeAnalysis_Edit");
			if (actionModelList != null && actionModelList.Count() > 0)
      {
      	// Enabled is nullable, and null counts as false, so the action must be explicitly enabled.
      	return actionModelList.FirstOrDefault().Value.Enabled.Value.GetValueOrDefault(false);
      }
			//This return prevents the authorization from going through if the action is not available
			return false;
			
		}
	}

	/// <summary>
	/// Class that represents the authorization needed for the Edit action of the ComparativeAnalysisEditController controller (on AdoptPricesToBudget custom action)
	/// </summary>
	public class ComparativeAnalysisEditAdoptPricesToBudgetAuthorizationAttributeGenerated : AlneDexAuthorizationAttribute
	{
		
		/// <summary>
        /// Validates the authorization rules.
        /// </summary>
        /// <param name="filterContext">The <see cref="AuthorizationContext"/>.</param>
        /// <returns>The Boolean result of the validation process.</returns>
		protected override bool ValidateAuthorizationRules(AuthorizationContext filterContext)
		{
			// Forwards to the overridable method, whose subclass override adds the step action
			// check.
			return ValidateAuthorizationRulesInternal(filterContext);
		}

		/// <summary>
        /// Validates the authorization rules.
        /// </summary>
        /// <param name="filterContext">The <see cref="AuthorizationContext"/>.</param>
        /// <returns>The Boolean result of the validation process.</returns>
		public virtual bool ValidateAuthorizationRulesInternal(AuthorizationContext filterContext)
		{
			// AdoptPricesToBudget has no generated condition on the analysis state; it passes
			// whether the analysis is read-only or not.
			var model = ((ComparativeAnalysisEditController)filterContext.Controller).Model;
			// Always true, so the step action check in the subclass is the only gate.
			return true;
			
		}
	}

	/// <summary>
	/// Class that represents the authorization needed for the Edit action of the ComparativeAnalysisEditController controller (on AdoptPricesToBudget custom action)
	/// </summary>
	public class ComparativeAnalysisEditAdoptPricesToBudgetAuthorizationAttribute : ComparativeAnalysisEditAdoptPricesToBudgetAuthorizationAttributeGenerated
	{
		
		/// <summary>
        /// Validates the authorization rules.
        /// </summary>
        /// <param name="filterContext">The <see cref="AuthorizationContext"/>.</param>
        /// <returns>The Boolean result of the validation process.</returns>
		public override bool ValidateAuthorizationRulesInternal(AuthorizationContext filterContext)
		{

			// The base result is checked before the model is read, keeping the subclass rules
			// stacked after the generated ones.
			if (!base.ValidateAuthorizationRulesInternal(filterContext))
			{
				return false;
			}
			var model = ((ComparativeAnalysisEditController)filterContext.Controller).Model;
			// The exact name ComparativeAnalysis_AdoptPricesToBudget is looked up among the
			// current step's actions.
			var actionModelList = model.CurrentStep.Value.Actions.Value.ChildNodes.Where(InList => InList.Value.Name.Value == "ComparativeAnalysis_AdoptPricesToBudget");
			if (actionModelList != null && actionModelList.Count() > 0)
      {
      	// Denies when the first action with that name is disabled or has no Enabled value.
      	return actionModelList.FirstOrDefault().Value.Enabled.Value.GetValueOrDefault(false);
      }
			//This return prevents the authorization from going through if the action is not available
			return false;
			
		}
	}

	/// <summary>
	/// Class that represents the authorization needed for the Edit action of the ComparativeAnalysisEditController controller (on SwitchUpdatePrespective custom action)
	/// </summary>
	public class ComparativeAnalysisEditSwitchUpdatePrespectiveAuthorizationAttributeGenerated : AlneDexAuthorizationAttribute
	{
		
		/// <summary>
        /// Validates the authorization rules.
        /// </summary>
        /// <param name="filterContext">The <see cref="AuthorizationContext"/>.</param>
        /// <returns>The Boolean result of the validation process.</returns>
		protected override bool ValidateAuthorizationRules(AuthorizationContext filterContext)
		{
			// Forwards to the virtual method; the subclass adds nothing, so this rule alone
			// decides.
			return ValidateAuthorizationRulesInternal(filterContext);
		}

		/// <summary>
        /// Validates the authorization rules.
        /// </summary>
        /// <param name="filterContext">The <see cref="AuthorizationContext"/>.</param>
        /// <returns>The Boolean result of the validation process.</returns>
		public virtual bool ValidateAuthorizationRulesInternal(AuthorizationContext filterContext)
		{
			// The model must already hold CurrentAnalysis, or the property chain throws during
			// authorization.
			var model = ((ComparativeAnalysisEditController)filterContext.Controller).Model;
			const AlneDex.Services.Marketplace.Contracts.Tendering.ComparativeAnalysisBaseStateDataContract READ_ONLY = AlneDex.Services.Marketplace.Contracts.Tendering.ComparativeAnalysisBaseStateDataContract.READ_ONLY;
			// The only rule here is that the analysis is not READ_ONLY; the current step's actions
			// are not consulted.
			return model.CurrentAnalysis.Value.BaseState.Value != READ_ONLY;
			
		}
	}

	/// <summary>
	/// Class that represents the authorization needed for the Edit action of the ComparativeAnalysisEditController controller (on SwitchUpdatePrespective custom action)
	/// </summary>
	public class ComparativeAnalysisEditSwitchUpdatePrespectiveAuthorizationAttribute : ComparativeAnalysisEditSwitchUpdatePrespectiveAuthorizationAttributeGenerated
	{
	}

	/// <summary>
	/// Class that represents the authorization needed for the Edit action of the ComparativeAnalysisEditController controller (on ConfirmSuppliers custom action)
	/// </summary>
	public class ComparativeAnalysisEditConfirmSuppliersAuthorizationAttributeGenerated : AlneDexAuthorizationAttribute
	{
		
		/// <summary>
        /// Validates the authorization rules.
        /// </summary>
        /// <param name="filterContext">The <see cref="AuthorizationContext"/>.</param>
        /// <returns>The Boolean result of the validation process.</returns>
		protected override bool ValidateAuthorizationRules(AuthorizationContext filterContext)
		{
			// Forwards to the virtual method; the subclass adds nothing, so the state check alone
			// decides.
			return ValidateAuthorizationRulesInternal(filterContext);
		}

		/// <summary>
        /// Validates the authorization rules.
        /// </summary>
        /// <param name="filterContext">The <see cref="AuthorizationContext"/>.</param>
        /// <returns>The Boolean result of the validation process.</returns>
		public virtual bool ValidateAuthorizationRulesInternal(AuthorizationContext filterContext)
		{
			// The cast limits this attribute to ComparativeAnalysisEditController actions.
			var model = ((ComparativeAnalysisEditController)filterContext.Controller).Model;
			const AlneDex.Services.Marketplace.Contracts.Tendering.ComparativeAnalysisBaseStateDataContract READ_ONLY = AlneDex.Services.Marketplace.Contracts.Tendering.ComparativeAnalysisBaseStateDataContract.READ_ONLY;
			// ConfirmSuppliers is allowed in any state other than READ_ONLY, whatever actions the
			// current step enables.
			return model.CurrentAnalysis.Value.BaseState.Value != READ_ONLY;
			
		}
	}

	/// <summary>
	/// Class that represents the authorization needed for the Edit action of the ComparativeAnalysisEditController controller (on ConfirmSuppliers custom action)
	/// </summary>
	public class ComparativeAnalysisEditConfirmSuppliersAuthorizationAttribute : ComparativeAnalysisEditConfirmSuppliersAuthorizationAttributeGenerated
	{
	}
}
