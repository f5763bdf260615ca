/*
 * Declares the concrete buyer dossier edit model as a serializable subclass of its generated base
 * that adds no members. Its only code is a constructor that passes the optional init action and
 * perspective on unchanged, so all other behaviour comes from the base.
 */
using System;
using AlneDex.Mvc.Community.Utilities;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Newtonsoft.Json.Linq;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Common.Repository;
using Fenlalio.CommonLibrary.Common.Entities;
using Fenlalio.CommonLibrary.Common.Services;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
	/// <summary>
	/// SerializableAttribute is not inherited, so each class in this chain repeats it to stay
	/// serializable.
	/// </summary>
	[Serializable]
	public class BuyerDossierEditModel : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.BuyerDossierEditModelGenerated
	{
		/// <summary>
		/// Either argument may be null; nothing is checked here, so how null is handled is left to
		/// the base constructor.
		/// </summary>
		public BuyerDossierEditModel(
			System.Nullable<BuyerDossierEditInitActionEnum> initAction
			, System.Nullable<BuyerDossierEditPerspectiveEnum> initPerspective
		)
			: base(initAction, initPerspective)
		{
		}
	}
}
