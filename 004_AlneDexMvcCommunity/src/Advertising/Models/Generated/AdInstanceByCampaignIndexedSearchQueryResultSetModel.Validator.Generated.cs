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
    /// AdInstanceByCampaignIndexedSearchQueryResultSet Model Validator Base Class.
    /// This file is auto generated and any changes will be overwritten
    /// </summary>
    [Serializable]
    public abstract class AdInstanceByCampaignIndexedSearchQueryResultSetModelValidatorGenerated
	    : NodeValidator<AdInstanceByCampaignIndexedSearchQueryResultSetModel>
    {
        /// <summary>
		/// OnValidate
		/// </summary>
		protected override bool OnValidate(AdInstanceByCampaignIndexedSearchQueryResultSetModel node)
		{
		    // This accepts every result row, so the generated layer adds no constraint. Any row
		    // rule would have to go in the derived validator.
		    bool ret = true;
			return ret;
		}
	}
}
#endregion
