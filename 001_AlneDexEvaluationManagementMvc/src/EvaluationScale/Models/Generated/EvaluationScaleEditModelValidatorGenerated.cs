/*
 * Generated validator base for the edit model. OnValidate performs no checks and reports success
 * for every node, so validation of this form passes unless a subclass overrides it.
 */
using AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models;
using System;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Language;
using Fenlalio.CommonLibrary.Messaging;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
namespace AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.Generated
{
	/// <summary>
	/// Node validator
	/// </summary>
	[Serializable()]
	public abstract class EvaluationScaleEditModelValidatorGenerated : NodeValidator<EvaluationScaleEditModel>
	{
		/// <summary>
		/// OnValidate
		/// </summary>
		protected override bool OnValidate(EvaluationScaleEditModel node)
		{
			// No rule sets this to false.
			bool retVal = true;

			return retVal;
		} // OnValidate()
	} // EvaluationScaleEditModelValidatorGenerated
} // AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.Generated
