using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
	/// <summary>
	/// Generated partial class
	/// Do not modify file, changes will be discarded in next code generation
	/// </summary>
	[Serializable]
	public abstract class BuyerDossierWorkAreaModelValueNodeGenerated : MVCModelValueNodeBase<BuyerDossierWorkAreaModel>
	{
		public BuyerDossierWorkAreaModelValueNodeGenerated()
		{
		}
		
		/// <summary>
		/// Hands the model to the base unchanged; the parameterless constructor leaves the value
		/// for the base to supply, presumably for deserialization.
		/// </summary>
		public BuyerDossierWorkAreaModelValueNodeGenerated(BuyerDossierWorkAreaModel value) : base(value)
		{
		}
    }
}
