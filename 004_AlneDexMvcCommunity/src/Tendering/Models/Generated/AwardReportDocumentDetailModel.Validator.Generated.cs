/*
 * Generated validator for the award report document detail model; OnValidate declares no rules and
 * returns true for every node passed in.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;


namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	/// <summary>
	/// Datamodel validator of AwardReportDocumentDetailModel
	/// </summary>
	[Serializable]
	public abstract class AwardReportDocumentDetailModelValidatorGenerated : NodeValidator<AwardReportDocumentDetailModel>
	{
		protected override bool OnValidate(AwardReportDocumentDetailModel node)
		{
			var returnValue = true;

			return returnValue;
		}
	}
}
