/*
 * Supplies the generated validator base for the reply submission model; OnValidate reports every
 * model as valid, since isValid starts true and nothing changes it.
 */
using System;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
	
	
	/// <summary>
	/// Validator for ProcedureReplySubmissionModel.
	/// </summary>
	[Serializable]
	public abstract class ProcedureReplySubmissionModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplySubmissionModel>
	{
		
		protected override bool OnValidate(AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplySubmissionModel node) { 
			var isValid = true;
			return isValid;
		}
	}
}
