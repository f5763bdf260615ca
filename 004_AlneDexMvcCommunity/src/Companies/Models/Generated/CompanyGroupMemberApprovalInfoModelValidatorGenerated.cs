/*
 * Validation base for the approval-info model; OnValidate sets isValid to true and returns it
 * without reading the node, so every node passes.
 */
using System;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	[Serializable]
	public abstract class CompanyGroupMemberApprovalInfoModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<CompanyGroupMemberApprovalInfoModel>
	{
		protected override bool OnValidate(CompanyGroupMemberApprovalInfoModel node)
		{
			var isValid = true;
			return isValid;
		}
    }
}
