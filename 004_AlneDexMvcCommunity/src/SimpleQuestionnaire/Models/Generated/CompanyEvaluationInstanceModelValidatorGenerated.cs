using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.SimpleQuestionnaire.Models;
namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated
{
	/// <summary>
	/// Represents the validator class of the CompanyEvaluationInstanceModel. Any changes to this file will be overridden the next time it is (re)generated. Do not modify this file directly.
	/// </summary>
	[Serializable]
	[DataContract(IsReference=true)]
	public abstract class CompanyEvaluationInstanceModelValidatorGenerated : NodeValidator<CompanyEvaluationInstanceModel>
	{

        /// <summary>
        /// Validation logic for the CompanyEvaluationInstanceModelValidator component.
        /// </summary>
        protected override bool OnValidate(CompanyEvaluationInstanceModel node)
        {
            // No rule is checked here; every evaluation passes this validator.
            bool result = true;
            return result;
        }
    }
}
