/*
 * Provides the validation hook for SelectBuyerCatalogLotsModel, attached by the model's
 * constructor as the SelectBuyerCatalogLotsModelValidator subclass.
 */
using System;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Entities;
using Fenlalio.CommonLibrary.Services.Contracts.Entities.QueryResultSet;
using Fenlalio.CommonLibrary.Services.Contracts.Entities.Requests;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    /// <summary>
	/// Public representation of a validator for the SelectBuyerCatalogLotsModel instance
	/// </summary>
    [Serializable]
    public abstract class SelectBuyerCatalogLotsModelValidatorGenerated : NodeValidator<SelectBuyerCatalogLotsModel>
	{
		
		/// <summary>
		/// The node is not inspected; result is initialised to true and left unchanged, so this
		/// check passes for any node.
		/// </summary>
		protected override bool OnValidate(SelectBuyerCatalogLotsModel node)
		{
            bool result = true;
			
			return result;
		}
	}
}
