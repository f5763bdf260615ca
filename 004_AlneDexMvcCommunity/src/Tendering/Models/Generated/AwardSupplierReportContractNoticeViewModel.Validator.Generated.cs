/*
 * Generated validator for the supplier report contract notice view model; OnValidate has no checks
 * and accepts every view model by returning true.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;


namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	/// <summary>
	/// Datamodel validator of AwardSupplierReportContractNoticeViewModel
	/// </summary>
	[Serializable]
	public abstract class AwardSupplierReportContractNoticeViewModelValidatorGenerated : NodeValidator<AwardSupplierReportContractNoticeViewModel>
	{
		protected override bool OnValidate(AwardSupplierReportContractNoticeViewModel node)
		{
			var returnValue = true;

			return returnValue;
		}
	}
}
