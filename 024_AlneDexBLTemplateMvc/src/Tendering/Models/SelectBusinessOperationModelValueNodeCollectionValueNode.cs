using System;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    /// <summary>
	/// Public representation of a readonly valueNode collection of the type SelectBusinessOperationModelValueNode media - bound to the type SelectBusinessOperationModel
	/// </summary>
    [Serializable]
	public class SelectBusinessOperationModelValueNodeCollectionValueNode : SelectBusinessOperationModelValueNodeCollectionValueNodeGenerated
    {
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SelectBusinessOperationModelValueNodeCollectionValueNode"/> class.
		/// </summary>
		public SelectBusinessOperationModelValueNodeCollectionValueNode()
		{
		}


	}
}
