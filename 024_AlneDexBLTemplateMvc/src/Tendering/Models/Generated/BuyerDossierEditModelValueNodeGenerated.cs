/*
 * Defines the generated value-node base for buyer dossier edit models on
 * MVCModelValueNodeBase<BuyerDossierEditModel>. It adds only two constructors, each forwarding to
 * the matching base constructor, and the concrete BuyerDossierEditModelValueNode calls through
 * them.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Newtonsoft.Json.Linq;
using AlneDex.Mvc.Community.Utilities;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Common.Repository;
using Fenlalio.CommonLibrary.Common.Entities;
using Fenlalio.CommonLibrary.Common.Services;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
	/// <summary>
	/// This is the class for "BuyerDossierEditModel"
	/// </summary>
	[Serializable]
	public abstract class BuyerDossierEditModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<BuyerDossierEditModel>
	{
		/// <summary>
		/// No value is supplied, so the base decides the initial content.
		/// </summary>
		public BuyerDossierEditModelValueNodeGenerated() : base() { }
		/// <summary>
		/// The given model goes to the base unchanged, with no null check.
		/// </summary>
		public BuyerDossierEditModelValueNodeGenerated(BuyerDossierEditModel value) : base(value) { }
	}
}
