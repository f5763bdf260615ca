/*
 * Supplies the concrete, constructible classes for the ad-campaign search parameter model: the
 * model itself, a value node wrapping one model, a plain collection, a collection-valued node and
 * the validator. Every constructor body is empty, so all state and behavior come from the
 * generated abstract bases. The generated model constructor creates the validator declared here,
 * which ties the two files together.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Logging;

using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using AlneDex.Mvc.Community.Advertising.Models.Generated;

namespace AlneDex.Mvc.Community.Advertising.Models
{
	/// <summary>
	/// Model AdCampaignSearchQueryParametersModel representing page data.
	/// </summary>	
	[Serializable]
	public class AdCampaignSearchQueryParametersModel : AdCampaignSearchQueryParametersModelGenerated
	{
	    /// <summary>
	    /// The generated base constructor runs first and builds all sixteen child nodes and the
	    /// validator before this empty body.
	    /// </summary>
	    public AdCampaignSearchQueryParametersModel()
		{
			
		}
		
	}
	
	/// <summary>
	/// Model value node AdCampaignSearchQueryParametersModelValueNode
	/// </summary>
	[Serializable]
	public class AdCampaignSearchQueryParametersModelValueNode : AdCampaignSearchQueryParametersModelValueNodeGenerated
	{
	    /// <summary>
	    /// A parameterless form is declared explicitly because adding the wrapping constructor
	    /// removes the implicit default one.
	    /// </summary>
	    public AdCampaignSearchQueryParametersModelValueNode()
			: base()
		{

		}

        /// <summary>
        /// Passes the model straight to the generated base, which forwards it to
        /// MVCModelValueNodeBase.
        /// </summary>
        public AdCampaignSearchQueryParametersModelValueNode(AdCampaignSearchQueryParametersModel value)
			: base(value)
		{
		    		
		}
			
	}

	[Serializable]
	public class AdCampaignSearchQueryParametersModelCollection : AdCampaignSearchQueryParametersModelCollectionGenerated
	{
	    public AdCampaignSearchQueryParametersModelCollection()
		{
		}
	}
	
	/// <summary>
	/// Collection AdCampaignSearchQueryParametersModelValueNodeCollectionValueNode
	/// </summary>
	[Serializable]
	public class AdCampaignSearchQueryParametersModelValueNodeCollectionValueNode : AdCampaignSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
	{
	    public AdCampaignSearchQueryParametersModelValueNodeCollectionValueNode()
			: base()
		{

		}

	}

	[Serializable]
	public class AdCampaignSearchQueryParametersModelValidator : AdCampaignSearchQueryParametersModelValidatorGenerated
	{
	    /// <summary>
	    /// The generated model constructor creates this validator; the validation rule itself lives
	    /// in OnValidate of the generated base.
	    /// </summary>
	    public AdCampaignSearchQueryParametersModelValidator()
			: base()
		{

		}
	}

}
