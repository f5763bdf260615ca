using System;

namespace AlneDex.Mvc.Community.Users.Models
{
	/// <summary>
	/// Model class for BlockingPolicySearchQueryParametersModel
	/// <summary>
	[Serializable]  
	public class BlockingPolicySearchQueryParametersModel   : AlneDex.Mvc.Community.Users.Models.Generated.BlockingPolicySearchQueryParametersModelGenerated
	{
	    /// <summary >
        /// Nodes/Models Parameterless Constructor
        /// </summary>
        public BlockingPolicySearchQueryParametersModel():base()
		{						
        }
	}
}
