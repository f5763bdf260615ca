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
	/// Class that represents the authorization needed for the Edit action of the ComparativeAnalysisMapSupportController controller (on CalculateAnalysisInformation custom action)
	/// </summary>
	public class ComparativeAnalysisMapSupportCalculateAnalysisInformationAuthorizationAttributeGenerated : AlneDexAuthorizationAttribute
	{
		
		/// <summary>
        /// Validates the authorization rules.
        /// </summary>
        /// <param name="filterContext">The <see cref="AuthorizationContext"/>.</param>
        /// <returns>The Boolean result of the validation process.</returns>
		protected override bool ValidateAuthorizationRules(AuthorizationContext filterContext)
		{
			// Forwards to the overridable method, which the subclass does not override.
			return ValidateAuthorizationRulesInternal(filterContext);
		}

		/// <summary>
        /// Validates the authorization rules.
        /// </summary>
        /// <param name="filterContext">The <see cref="AuthorizationContext"/>.</param>
        /// <returns>The Boolean result of the validation process.</returns>
		public virtual bool ValidateAuthorizationRulesInternal(AuthorizationContext filterContext)
		{
			// The cast targets ComparativeAnalysisMapSupportController, so this attribute throws
			// on Edit controller actions.
			var model = ((ComparativeAnalysisMapSupportController)filterContext.Controller).Model;
			// Always true, so CalculateAnalysisInformation is limited only by the checks in the
			// AlneDexAuthorizationAttribute base.
			return true;
			
		}
	}

	/// <summary>
	/// Class that represents the authorization needed for the Edit action of the ComparativeAnalysisMapSupportController controller (on CalculateAnalysisInformation custom action)
	/// </summary>
	public class ComparativeAnalysisMapSupportCalculateAnalysisInformationAuthorizationAttribute : ComparativeAnalysisMapSupportCalculateAnalysisInformationAuthorizationAttributeGenerated
	{
	}

	/// <summary>
	/// Class that represents the authorization needed for the Edit action of the ComparativeAnalysisMapSupportController controller (on SaveAnalysis custom action)
	/// </summary>
	public class ComparativeAnalysisMapSupportSaveAuthorizationAttributeGenerated : AlneDexAuthorizationAttribute
	{
		
		/// <summary>
        /// Validates the authorization rules.
        /// </summary>
        /// <param name="filterContext">The <see cref="AuthorizationContext"/>.</param>
        /// <returns>The Boolean result of the validation process.</returns>
		protected override bool ValidateAuthorizationRules(AuthorizationContext filterContext)
		{
			// Forwards to the virtual method, which the subclass extends with the step action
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
			// This is a separate attribute from the Edit controller's SaveAnalysis check, because
			// the cast names a different controller type.
			var model = ((ComparativeAnalysisMapSupportController)filterContext.Controller).Model;
			// The generated rule imposes nothing, so the subclass's step action check decides
			// alone.
			return true;
			
		}
	}

	/// <summary>
	/// Class that represents the authorization needed for the Edit action of the ComparativeAnalysisMapSupportController controller (on SaveAnalysis custom action)
	/// </summary>
	public class ComparativeAnalysisMapSupportSaveAuthorizationAttribute : ComparativeAnalysisMapSupportSaveAuthorizationAttributeGenerated
	{
		
		/// <summary>
        /// Validates the authorization rules.
        /// </summary>
        /// <param name="filterContext">The <see cref="AuthorizationContext"/>.</param>
        /// <returns>The Boolean result of the validation process.</returns>
		public override bool ValidateAuthorizationRulesInternal(AuthorizationContext filterContext)
		{

			// A denial from the generated rule short-circuits before the current step is read.
			if (!base.ValidateAuthorizationRulesInternal(filterContext))
			{
				return false;
			}
			var model = ((ComparativeAnalysisMapSupportController)filterContext.Controller).Model;
			// This controller checks the same ComparativeAnalysis_SaveAnalysis step action as the
			// Edit controller, so enabling it once allows saving from both. string.Equals gives
			// the same ordinal comparison as the == used there.
			var actionModelList = model.CurrentStep.Value.Actions.Value.ChildNodes.Where(InList => string.Equals(InList.Value.Name.Value, "ComparativeAnalysis_SaveAnalysis"));
			if (actionModelList != null && actionModelList.Count() > 0)
      {
      	// The first matching action decides; null or false Enabled denies.
      	return actionModelList.FirstOrDefault().Value.Enabled.Value.GetValueOrDefault(false);
      }
			//This return prevents the authorization from going through if the action is not available
			return false;
			
		}
	}
}
