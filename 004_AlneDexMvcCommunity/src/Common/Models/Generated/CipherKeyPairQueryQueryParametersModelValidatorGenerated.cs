/*
 * Validation hook for CipherKeyPairQueryQueryParametersModel; OnValidate sets retVal to true and
 * returns it without reading the id, the document fields or the audit flag, so every parameter set
 * passes.
 */
using Fenlalio.CommonLibrary.Common.Validation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;  
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models;

namespace AlneDex.Mvc.Community.Common.Models.Generated
{
	[System.Serializable]
	public abstract partial class CipherKeyPairQueryQueryParametersModelValidatorGenerated : NodeValidator<CipherKeyPairQueryQueryParametersModel>
	{
		protected override bool OnValidate(CipherKeyPairQueryQueryParametersModel node)
		{
			bool retVal = true;
		    
		    return retVal;
		}
	}
}
