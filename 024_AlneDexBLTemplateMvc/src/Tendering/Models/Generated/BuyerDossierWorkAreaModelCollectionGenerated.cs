using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
	/// <summary>
	/// Generated partial class
	/// Do not modify file, changes will be discarded in next code generation
	/// </summary>
	[Serializable]
	public abstract class BuyerDossierWorkAreaModelCollectionGenerated : NodeBase<BuyerDossierWorkAreaModel>
	{
    }
}
