using System;
using System.Web;
using Fenlalio.CommonLibrary.Common.NullObjectMapping;
using Fenlalio.CommonLibrary.Common;
using MetaModel = Fenlalio.CommonLibrary.MvcLib.TreeModel.MetaModel;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
	/// <summary>
	/// Marketplace model collection 
	/// </summary>
	[Serializable]
	public class MarketplaceModelCollection : MarketplaceModelCollectionGenerated { }
}
