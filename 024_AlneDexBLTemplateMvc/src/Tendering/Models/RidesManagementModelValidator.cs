using System;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    /// <summary>
	/// Public representation of a validator for the RidesManagementModel instance
	/// </summary>
    [Serializable]
	public class RidesManagementModelValidator :  RidesManagementModelValidatorGenerated
    {

		/// <summary>
		/// Initializes a new instance of the <see cref="RidesManagementModelValidator"/> class.
		/// </summary>
	    public RidesManagementModelValidator()
	    {
            
	    }
	}
}
