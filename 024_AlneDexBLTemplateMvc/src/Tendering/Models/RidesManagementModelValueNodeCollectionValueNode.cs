using System;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    /// <summary>
	/// Public representation of a readonly valueNode collection of the type RidesManagementModelValueNode media - bound to the type RidesManagementModel
	/// </summary>
    [Serializable]
	public class RidesManagementModelValueNodeCollectionValueNode : RidesManagementModelValueNodeCollectionValueNodeGenerated
    {
		
		/// <summary>
		/// Initializes a new instance of the <see cref="RidesManagementModelValueNodeCollectionValueNode"/> class.
		/// </summary>
		public RidesManagementModelValueNodeCollectionValueNode()
		{
		}


	}
}
