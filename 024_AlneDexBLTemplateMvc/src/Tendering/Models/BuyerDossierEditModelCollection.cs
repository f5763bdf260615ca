/*
 * Supplies the concrete collection type for buyer dossier edit models. It derives from the
 * generated collection base, which is a NodeBase over BuyerDossierEditModel, and adds nothing, so
 * all of its behaviour is the base's.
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
	/// Repeated here because SerializableAttribute does not pass down to subclasses.
	/// </summary>
	[Serializable]
	public class BuyerDossierEditModelCollection : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.BuyerDossierEditModelCollectionGenerated
	{
	}
}
