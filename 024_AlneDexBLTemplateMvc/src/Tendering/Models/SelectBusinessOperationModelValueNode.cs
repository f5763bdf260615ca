using System;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    /// <summary>
	/// Public representation of a class that stores a value of type SelectBusinessOperationModel
	/// </summary>
	/// <remarks>readonly singlevalued property container</remarks>
    [Serializable]
	public class SelectBusinessOperationModelValueNode : SelectBusinessOperationModelValueNodeGenerated
    {
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SelectBusinessOperationModelValueNode"/> class.
		/// </summary>
		public SelectBusinessOperationModelValueNode()
		{
		}

        /// <summary>
        /// Wraps an existing SelectBusinessOperationModel by handing it to the base constructor
        /// unchanged.
        /// </summary>
        public SelectBusinessOperationModelValueNode(SelectBusinessOperationModel value)
			: base(value)
		{
		}

	}
}
