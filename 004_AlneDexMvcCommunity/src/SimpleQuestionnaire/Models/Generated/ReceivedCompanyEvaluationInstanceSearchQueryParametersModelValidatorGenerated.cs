/*
 * An abstract serializable validator for the search query parameters model. Its OnValidate returns
 * true for any node and rejects nothing, so a derived validator must override it to enforce rules.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated
{
	[System.Serializable]
	public abstract class ReceivedCompanyEvaluationInstanceSearchQueryParametersModelValidatorGenerated : NodeValidator<Models.ReceivedCompanyEvaluationInstanceSearchQueryParametersModel>
    {
		protected override bool OnValidate(Models.ReceivedCompanyEvaluationInstanceSearchQueryParametersModel node)
        {
			bool isValidated = true;
			
            return isValidated;
        }
    }
}
