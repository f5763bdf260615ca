using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Controller;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Resources;
using Fenlalio.CommonLibrary.Common.Configuration;
using AlneDex.Archive.Client;
using AlneDex.CertificateValidator.Client;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.ReferenceData.Mvc.Client;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
        /// <summary>
        /// GENERATED CLASS, ANY MODIFICATIONS SHOULD BE PERFORMED ON THE DERIVED CLASSES
        /// Minimalistic model for home page in community portal. Letter limiting number to avoid too heavy, long query
        /// </summary>
	[Serializable]
	public abstract class PPCatalogsSearchViewModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<AlneDex.Mvc.Community.Tendering.Models.PPCatalogsSearchViewModel>
	{
		/// <summary>
		/// Override as necessary
		/// </summary>
		/// <param name="node">PPCatalogsSearchViewModel</param>
		/// <returns>bool</returns>
		protected override bool OnValidate(AlneDex.Mvc.Community.Tendering.Models.PPCatalogsSearchViewModel node)
		{
			// No rule is checked here, so every PPCatalogsSearchViewModel passes; rules belong in
			// the derived PPCatalogsSearchViewModelValidator.
			bool returnValue  = true;
			return returnValue;
		}
	}
}
