using System;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
	/// <summary>
	///	Validation methods for ProcedureReplySubmissionModel.
	/// </summary>
	[Serializable]
	public class ProcedureReplySubmissionModelValidator : Generated.ProcedureReplySubmissionModelValidatorGenerated
	{
	}
}
