using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
	/// <summary>
	/// Model validator class for BuyerDossierWorkspaceModel.
	/// </summary>
	[Serializable]
	public class BuyerDossierWorkspaceModelValidator : BuyerDossierWorkspaceModelValidatorGenerated
	{
	}
}
