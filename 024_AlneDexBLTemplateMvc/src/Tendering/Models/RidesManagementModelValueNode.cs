using System;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    /// <summary>
	/// Public representation of a class that stores a value of type RidesManagementModel
	/// </summary>
	/// <remarks>readonly singlevalued property container</remarks>
    [Serializable]
	public class RidesManagementModelValueNode : RidesManagementModelValueNodeGenerated
    {
		
		/// <summary>
		/// Initializes a new instance of the <see cref="RidesManagementModelValueNode"/> class.
		/// </summary>
		public RidesManagementModelValueNode()
		{
		}

        /// <summary>
        /// Wraps an existing RidesManagementModel; the value is handed to the base constructor
        /// unchanged, so whatever the base does with a null value applies here.
        /// </summary>
        public RidesManagementModelValueNode(RidesManagementModel value)
			: base(value)
		{
		}

	}
}
