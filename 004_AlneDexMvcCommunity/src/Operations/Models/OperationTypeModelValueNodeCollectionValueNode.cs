using System;
using AlneDex.Mvc.Community.Operations.Models.Generated;

namespace AlneDex.Mvc.Community.Operations.Models
{
	/// <summary>
	/// The value node collection used to wrap full value node instances
	/// </summary>
	[Serializable]
	public partial class OperationTypeModelValueNodeCollectionValueNode : OperationTypeModelValueNodeCollectionValueNodeGenerated
	{
        /// <summary>
        /// Initializes an OperationTypeModelValueNodeCollectionValueNode.
        /// </summary>
	    public OperationTypeModelValueNodeCollectionValueNode()
	    {
	    }
	}
}
