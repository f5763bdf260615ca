/*
 * Holds the validation hook for one contract-notice related acquisition row, and the row model's
 * constructor attaches a validator of the derived type.
 */
namespace AlneDex.Mvc.Community.App.Models.Generated
{
	using System;
	using System.Drawing.Imaging;

	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Common.Reflection;
	using Fenlalio.CommonLibrary.MvcLib.Models;


	[Serializable]
	public abstract class GetContractNoticeRelatedAcquisitionsByPPIByAcquisitionUniqueIdentifierQueryResultSetModelValidatorGenerated : NodeValidator<GetContractNoticeRelatedAcquisitionsByPPIByAcquisitionUniqueIdentifierQueryResultSetModel>
	{
		/// <summary>
		/// Returns true for every row without reading node, so no rule rejects a row at present.
		/// </summary>
		protected override bool OnValidate(GetContractNoticeRelatedAcquisitionsByPPIByAcquisitionUniqueIdentifierQueryResultSetModel node)
		{
			var result = true;

			return result;
		}
	}
}
