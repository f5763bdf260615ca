/*
 * Validation hook for CipherKeyPairModel; OnValidate reads none of the node's fields, such as the
 * keys or the document type, and always returns true.
 */
using Fenlalio.CommonLibrary.Common.Validation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;  
using Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models;

namespace AlneDex.Mvc.Community.Common.Models.Generated
{
	[System.Serializable]
	public abstract partial class CipherKeyPairModelValidatorGenerated : NodeValidator<CipherKeyPairModel>
	{
		protected override bool OnValidate(CipherKeyPairModel node)
		{
			bool retVal = true;
		    
		    return retVal;
		}
	}
}
