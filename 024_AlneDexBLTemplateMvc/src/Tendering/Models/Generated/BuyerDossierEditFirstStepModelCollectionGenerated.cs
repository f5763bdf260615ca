/*
 * Declares the abstract base for a collection node of BuyerDossierEditFirstStepModel items. All
 * collection behaviour comes from NodeBase, with that model as its type argument, and this class
 * adds no members, so a concrete subclass is needed to create instances.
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
	/// <summary>
	/// Collection of items that are of type <see cref="BuyerDossierEditFirstStepModel"/>
	/// </summary>
	[Serializable()]
	public abstract class BuyerDossierEditFirstStepModelCollectionGenerated : NodeBase<BuyerDossierEditFirstStepModel> {
		/// <summary>
		/// Protected, so only derived classes can call it and the abstract type cannot be built
		/// directly.
		/// </summary>
		protected BuyerDossierEditFirstStepModelCollectionGenerated() {
		}
	}
}
