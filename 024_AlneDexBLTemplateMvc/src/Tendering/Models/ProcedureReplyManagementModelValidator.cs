using System;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
	/// <summary>
	///	Validation methods for ProcedureReplyManagementModel.
	/// </summary>
	[Serializable]
	public class ProcedureReplyManagementModelValidator : Generated.ProcedureReplyManagementModelValidatorGenerated
	{
	}
}
