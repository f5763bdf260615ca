using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using System;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.MvcLib.Response;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Entities;
using Fenlalio.CommonLibrary.Services.Contracts.Entities.QueryResultSet;
using Fenlalio.CommonLibrary.Services.Contracts.Entities.Requests;


namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
	/// <summary>
	/// Public representation of a business entity object instance of the type SelectBuyerCatalogLotsModel
	/// </summary>
    [Serializable]
	public class SelectBuyerCatalogLotsModel : SelectBuyerCatalogLotsModelGenerated
    {

        /// <summary>
		/// Initializes a new instance of the <see cref="SelectBuyerCatalogLotsModel"/> class.
		/// </summary>
		/// <param name="initAction">the initial action, or null for the default one</param>
		/// <param name="initPerspective">the initial perspective, or null for the default one</param>
		public SelectBuyerCatalogLotsModel(SelectBuyerCatalogLotsInitActionEnum? initAction, SelectBuyerCatalogLotsPerspectiveEnum? initPerspective)
            : base(initAction, initPerspective)
		{
		}
	}
}
