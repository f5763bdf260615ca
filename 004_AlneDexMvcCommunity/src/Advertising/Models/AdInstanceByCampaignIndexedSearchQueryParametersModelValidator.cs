using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

#region Namespace And Usings

namespace AlneDex.Mvc.Community.Advertising.Models
{
	/// <summary>
    /// AdInstanceByCampaignIndexedSearchQueryParameters Model Validator.
    /// Any changes made here will be preserved
    /// </summary>
    [Serializable]
    public class AdInstanceByCampaignIndexedSearchQueryParametersModelValidator
	    : Generated.AdInstanceByCampaignIndexedSearchQueryParametersModelValidatorGenerated
	{
	}
}
#endregion
