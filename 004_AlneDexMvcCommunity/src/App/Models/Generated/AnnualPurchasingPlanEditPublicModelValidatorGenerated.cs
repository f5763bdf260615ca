/*
 * Supplies the generated validator base for the annual purchasing plan edit model, whose
 * OnValidate override accepts every node it is given by returning true without inspecting it.
 */
#region Using Directives
using System;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.Translator.Mvc.Core.Utils;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.CommonLibrary.MvcBase.Utils;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.CommonBusiness.Contracts.Utils;

#endregion

namespace AlneDex.Mvc.Community.App.Models.Generated
{
	/// <summary>
	/// This is a generated abstract class for <see cref="AnnualPurchasingPlanEditPublicModelValidator" />.
	/// This class should not be modified.
	/// </summary>
	[Serializable]
	public abstract class AnnualPurchasingPlanEditPublicModelValidatorGenerated : NodeValidator<AnnualPurchasingPlanEditPublicModel>
	{
	    protected override bool OnValidate(AnnualPurchasingPlanEditPublicModel node)
	    {
	        // The flag starts true and nothing clears it, so the result never depends on the
	        // node's contents, and a null node also returns true.
	        var validationSucceeded = true;
	        return validationSucceeded;
	    }
	}
}
