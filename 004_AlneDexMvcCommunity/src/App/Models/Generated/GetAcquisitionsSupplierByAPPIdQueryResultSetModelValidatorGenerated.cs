/*
 * Holds the validation hook for one acquisitions-by-supplier row. The concrete validator derives
 * from this class, and the row model's constructor attaches that validator.
 */
namespace AlneDex.Mvc.Community.App.Models.Generated
{
	using System;
	using System.Drawing.Imaging;

	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Common.Reflection;
	using Fenlalio.CommonLibrary.MvcLib.Models;

	using MvcBaseResources = Fenlalio.CommonLibrary.MvcBase.Common.Resources.Resources;

	[Serializable]
	public abstract class GetAcquisitionsSupplierByAPPIdQueryResultSetModelValidatorGenerated : NodeValidator<GetAcquisitionsSupplierByAPPIdQueryResultSetModel>
	{
		/// <summary>
		/// result starts as true and is returned unchanged, so every row passes. A check added here
		/// would set result to false to reject a row.
		/// </summary>
		protected override bool OnValidate(GetAcquisitionsSupplierByAPPIdQueryResultSetModel node)
		{
			var result = true;

			return result;
		}
	}
}
