/*
 * Provides the abstract value node that holds a BuyerDossierEditFirstStepModel on top of
 * MVCModelValueNodeBase. One constructor leaves the value to the base class, and the other
 * forwards a given model to the base constructor.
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
	/// Represents a value node that contains values of <see cref="BuyerDossierEditFirstStepModel"/>
	/// </summary>
	[Serializable()]
	public abstract class BuyerDossierEditFirstStepModelValueNodeGenerated : MVCModelValueNodeBase<BuyerDossierEditFirstStepModel> {
		/// <summary>
		/// Public, but reachable only through a derived class because the type is abstract.
		/// </summary>
		public BuyerDossierEditFirstStepModelValueNodeGenerated() {
		}

		/// <summary>
		/// Forwards value to the base constructor with no check here, so a null model is passed on
		/// as given.
		/// </summary>
		public BuyerDossierEditFirstStepModelValueNodeGenerated(BuyerDossierEditFirstStepModel value) : base(value) {
		}
	}
}
