using System;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    /// <summary>
	/// Public representation of a validator for the SelectBusinessOperationModel instance
	/// </summary>
    [Serializable]
	public class SelectBusinessOperationModelValidator :  SelectBusinessOperationModelValidatorGenerated
    {

		/// <summary>
		/// Initializes a new instance of the <see cref="SelectBusinessOperationModelValidator"/> class.
		/// </summary>
	    public SelectBusinessOperationModelValidator()
	    {
            
	    }
	}
}
