using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using System;
using System.ComponentModel.DataAnnotations;



namespace AlneDex.Mvc.Community.Tendering.Models
{
	/// <summary>
	/// AwardContractDetailModelValueNode is an extension of the generated class AwardContractDetailModelValueNodeGenerated.
	/// </summary>
	[Serializable]
	public class AwardContractDetailModelValueNode : AwardContractDetailModelValueNodeGenerated
	{
		 #region ExtensionCode

    	/// <summary>
    	/// Parameterless constructor, which serializers and model binding need.
    	/// </summary>
    	public AwardContractDetailModelValueNode()
    	{
           // Nothing to do here.
    	}

        /// <summary>
        /// Wraps an existing model; the base constructor does all of the work.
        /// </summary>
        public AwardContractDetailModelValueNode(AwardContractDetailModel value) : base(value)
        {
            // Nothing to do here.
        }

	    #endregion
	}
}
