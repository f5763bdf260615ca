/*
 * Concrete validator that the edit model's constructor installs; declaring nothing, it keeps the
 * inherited OnValidate, which reports every node valid.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using AlneDex.EvaluationManagement.Mvc.Evaluation;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models.Generated;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Models
{ 	
	[Serializable()]
	public class WeightingModelEditModelValidator : WeightingModelEditModelValidatorGenerated
	{
	}
}
