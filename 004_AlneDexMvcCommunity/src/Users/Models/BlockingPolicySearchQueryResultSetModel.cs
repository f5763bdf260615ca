using System;

namespace AlneDex.Mvc.Community.Users.Models
{
	/// <summary>
	/// Model class for BlockingPolicySearchQueryResultSetModel
	/// <summary>
	[Serializable]  
	public class BlockingPolicySearchQueryResultSetModel   : AlneDex.Mvc.Community.Users.Models.Generated.BlockingPolicySearchQueryResultSetModelGenerated
	{
	    /// <summary >
        /// Nodes/Models Parameterless Constructor
        /// </summary>
        public BlockingPolicySearchQueryResultSetModel():base()
		{						
        }
	}
}
