using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.LogService.Contracts;
using Fenlalio.CommonLibrary.DataServices.Contracts;
using Vortal.ReferenceData.Mvc.Client.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Vortal.ReferenceData.Mvc.Client;
using Fenlalio.CommonLibrary.MvcBase.JavaScript.AdditionalAttributes;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Vortal.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers.MvcEntityObject;
using Vortal.Archive.Client.Controllers;
using AlneDex.Archive.Client;
using AlneDex.Archive.Client.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Client.Config;
using Fenlalio.CommonLibrary.MvcLib.Client.Controllers;
using System.Web.Routing;
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated {
	/// <summary>
	/// Represents a value node that contains values of <see cref="BuyerDossierEditFirstStepModel"/>
	/// </summary>
	[Serializable()]
	public abstract class BuyerDossierEditFirstStepModelValueNodeGenerated : MVCModelValueNodeBase<BuyerDossierEditFirstStepModel> {
		/// <summary>
		/// Parameterless constructor, needed so the node can be created before a value is assigned,
		/// for example during deserialization or binding. It leaves the value to the base class
		/// default.
		/// </summary>
		public BuyerDossierEditFirstStepModelValueNodeGenerated() {
		}

		/// <summary>
		/// Hands the value to MVCModelValueNodeBase unchanged; this class adds no checks, so a null
		/// value gets whatever the base constructor does with it.
		/// </summary>
		public BuyerDossierEditFirstStepModelValueNodeGenerated(BuyerDossierEditFirstStepModel value) : base(value) {
		}
	}
}
