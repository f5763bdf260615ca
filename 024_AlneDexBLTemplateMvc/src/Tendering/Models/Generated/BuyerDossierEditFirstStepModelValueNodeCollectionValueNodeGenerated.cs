/*
 * Defines the abstract base for a collection of BuyerDossierEditFirstStepModelValueNode elements
 * whose values are BuyerDossierEditFirstStepModel, with all behaviour inherited from
 * MVCModelValueNodeCollectionBase.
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
	public abstract class BuyerDossierEditFirstStepModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<BuyerDossierEditFirstStepModelValueNode, BuyerDossierEditFirstStepModel> {
		/// <summary>
		/// Empty and protected, so a concrete subclass is required before this collection can be
		/// created.
		/// </summary>
		protected BuyerDossierEditFirstStepModelValueNodeCollectionValueNodeGenerated() {
		}
	}
}
