using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
	/// <summary>
	/// Generated partial class
	/// Do not modify file, changes will be discarded in next code generation
	/// </summary>
	[Serializable]
	public abstract class BuyerDossierWorkAreaModelValidatorGenerated : NodeValidator<BuyerDossierWorkAreaModel>
	{
		/// <summary>
		/// Every node passes, since the result starts true and nothing ever sets it false; add
		/// checks only in an override in the hand-written subclass.
		/// </summary>
		protected override bool OnValidate(BuyerDossierWorkAreaModel node)
		{
			bool result = true;
			return result;
		}
    }
}
