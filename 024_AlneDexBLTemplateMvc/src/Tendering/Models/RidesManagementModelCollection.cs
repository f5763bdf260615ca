using System;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    /// <summary>
	/// Public representation of a class that stores a collection of the type RidesManagementModel
	/// </summary>
    [Serializable]
	public class RidesManagementModelCollection : RidesManagementModelCollectionGenerated
    {

		/// <summary>
		/// Initializes a new instance of the <see cref="RidesManagementModelCollection"/> class.
		/// </summary>
		public RidesManagementModelCollection()
		{
		}
	}
}
