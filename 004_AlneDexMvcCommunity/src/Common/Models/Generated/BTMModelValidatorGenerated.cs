/*
 * Validation hook for BTMModel that inspects no field of the node and returns true, so every
 * BTMModel passes this check.
 */
using Fenlalio.CommonLibrary.Common.Validation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;  

namespace AlneDex.Mvc.Community.Common.Models.Generated
{
	[System.Serializable]
	public abstract partial class BTMModelValidatorGenerated : NodeValidator<BTMModel>
	{
		protected override bool OnValidate(BTMModel node)
		{
			bool retVal = true;
		    
		    return retVal;
		}
	}
}
