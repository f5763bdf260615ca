/*
 * Supplies the abstract validator for BuyerDossierEditFirstStepModel nodes, which plugs into
 * NodeValidator through its OnValidate override.
 */
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.ReferenceData.Mvc.Client.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.ReferenceData.Mvc.Client;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Archive.Client;
using AlneDex.Archive.Client.Controllers;
using System.Web.Routing;
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated {
	[Serializable()]
	public abstract class BuyerDossierEditFirstStepModelValidatorGenerated : NodeValidator<BuyerDossierEditFirstStepModel> {
		/// <summary>
		/// Performs no checks: result starts true and nothing changes it, so every node, null
		/// included, passes unless a derived class overrides this method again.
		/// </summary>
		protected override bool OnValidate(BuyerDossierEditFirstStepModel node) {
			bool result = true;

			return result;
		}

		/// <summary>
		/// Protected, so instances come only from derived validators.
		/// </summary>
		protected BuyerDossierEditFirstStepModelValidatorGenerated() {
		}
	}
}
