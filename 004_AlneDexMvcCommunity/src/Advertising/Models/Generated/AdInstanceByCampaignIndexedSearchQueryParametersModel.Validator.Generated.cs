using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

#region Namespace And Usings

namespace AlneDex.Mvc.Community.Advertising.Models.Generated
{
    using AlneDex.Mvc.Community.Advertising.Models;
    
    
    /// <summary>
    /// AdInstanceByCampaignIndexedSearchQueryParameters Model Validator Base Class.
    /// This file is auto generated and any changes will be overwritten
    /// </summary>
    [Serializable]
    public abstract class AdInstanceByCampaignIndexedSearchQueryParametersModelValidatorGenerated
	    : NodeValidator<AdInstanceByCampaignIndexedSearchQueryParametersModel>
    {
        /// <summary>
		/// OnValidate
		/// </summary>
		protected override bool OnValidate(AdInstanceByCampaignIndexedSearchQueryParametersModel node)
		{
		    // This accepts every parameters node, so the generated layer adds no rule of its own.
		    // Checks such as keeping StartIdx at or below EndIdx would have to be written in the
		    // derived validator.
		    bool ret = true;
			return ret;
		}
	}
}
#endregion
