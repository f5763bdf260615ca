using AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.Generated;
using System;

namespace AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models
{
	/// <summary>
	/// EvaluationScaleEditModelValidator
	/// </summary>
	[Serializable]
	public class EvaluationScaleEditModelValidator : EvaluationScaleEditModelValidatorGenerated
	{
	} // EvaluationScaleEditModelValidator
} // AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models
