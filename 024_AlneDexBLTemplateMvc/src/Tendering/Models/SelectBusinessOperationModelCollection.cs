using System;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    /// <summary>
	/// Public representation of a class that stores a collection of the type SelectBusinessOperationModel
	/// </summary>
    [Serializable]
	public class SelectBusinessOperationModelCollection : SelectBusinessOperationModelCollectionGenerated
    {

		/// <summary>
		/// Initializes a new instance of the <see cref="SelectBusinessOperationModelCollection"/> class.
		/// </summary>
		public SelectBusinessOperationModelCollection()
		{
		}
	}
}
