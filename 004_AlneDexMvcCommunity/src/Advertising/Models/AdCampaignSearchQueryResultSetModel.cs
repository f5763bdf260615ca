/*
 * Supplies the concrete, constructible classes for the ad-campaign search result-set model: the
 * model, a value node wrapping one model, a plain collection, a collection-valued node and the
 * validator. Constructor bodies are empty, so all behavior is inherited from the generated
 * abstract bases. The generated model constructor instantiates the validator declared here.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Logging;

using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using AlneDex.Mvc.Community.Advertising.Models.Generated;
using AlneDex.Services.Community.Contracts.Advertising;

namespace AlneDex.Mvc.Community.Advertising.Models
{
	/// <summary>
	/// Model AdCampaignSearchQueryResultSetModel representing page data.
	/// </summary>	
	[Serializable]
	public class AdCampaignSearchQueryResultSetModel : AdCampaignSearchQueryResultSetModelGenerated
	{
	    /// <summary>
	    /// The generated base constructor runs first and builds the seven child nodes and the
	    /// validator.
	    /// </summary>
	    public AdCampaignSearchQueryResultSetModel()
		{
			
		}
		
	}
	
	/// <summary>
	/// Model value node AdCampaignSearchQueryResultSetModelValueNode
	/// </summary>
	[Serializable]
	public class AdCampaignSearchQueryResultSetModelValueNode : AdCampaignSearchQueryResultSetModelValueNodeGenerated
	{
	    public AdCampaignSearchQueryResultSetModelValueNode()
			: base()
		{

		}

        /// <summary>
        /// Passes the model straight to the generated base, which forwards it to
        /// MVCModelValueNodeBase.
        /// </summary>
        public AdCampaignSearchQueryResultSetModelValueNode(AdCampaignSearchQueryResultSetModel value)
			: base(value)
		{
		    		
		}
			
	}

	[Serializable]
	public class AdCampaignSearchQueryResultSetModelCollection : AdCampaignSearchQueryResultSetModelCollectionGenerated
	{
	    public AdCampaignSearchQueryResultSetModelCollection()
		{
		}
	}
	
	/// <summary>
	/// Collection AdCampaignSearchQueryResultSetModelValueNodeCollectionValueNode
	/// </summary>
	[Serializable]
	public class AdCampaignSearchQueryResultSetModelValueNodeCollectionValueNode : AdCampaignSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
	    public AdCampaignSearchQueryResultSetModelValueNodeCollectionValueNode()
			: base()
		{

		}

	}

	[Serializable]
	public class AdCampaignSearchQueryResultSetModelValidator : AdCampaignSearchQueryResultSetModelValidatorGenerated
	{
	    /// <summary>
	    /// The generated model constructor creates this validator after all child nodes exist.
	    /// </summary>
	    public AdCampaignSearchQueryResultSetModelValidator()
			: base()
		{

		}
	}

}
