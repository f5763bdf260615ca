/*
 * Default validation for SelectBuyerCatalogModel: OnValidate returns true for any node it is
 * given, so any real check has to come from elsewhere.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
	#region SelectBuyerCatalogModelValidator

	/// <summary>
	/// Generated Validator for the value node of type SelectBuyerCatalogModelValidator
	/// </summary>
	[Serializable]
	public abstract partial class SelectBuyerCatalogModelValidatorGenerated : NodeValidator<SelectBuyerCatalogModel>
	{
		protected override bool OnValidate( SelectBuyerCatalogModel node )
		{
			// The node argument is never read and success is never set to false.
			bool success = true;
			return success;
		}
	}
	#endregion // End of Default Validation for SelectBuyerCatalogModel
}
