/*
 * Supplies the generated validator base for the reply management model; OnValidate reports every
 * model as valid, since isValid starts true and nothing changes it.
 */
using System;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
	
	
	/// <summary>
	/// Validator for ProcedureReplyManagementModel.
	/// </summary>
	[Serializable]
	public abstract class ProcedureReplyManagementModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementModel>
	{
		
		protected override bool OnValidate(AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementModel node) { 
			var isValid = true;
			return isValid;
		}
	}
}
