using System;
using System.Data.SqlTypes;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Contracts;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.SOA.Attributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;												
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


	namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated {
	
			/// <summary>
			/// Validator Class that represents a validator for model CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryParameters.
			/// <para/>Implement or override OnValidate to implement specific validation logic.
			/// </summary>
		 
			[Serializable]
			public abstract class CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryParametersModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryParametersModel>
			{						
			
			/// <summary>
			/// Called on Validate.
			/// </summary>
			/// <param name="node">Node to validate.</param>
			/// <returns>validation result</returns>
			 
			protected override bool OnValidate(CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryParametersModel node) {
				// No rule is checked here, so every node passes; subclasses override OnValidate to
				// add rules.
				bool isValid = true;
																 																																									
				// Returning true means this validator never blocks the model on its own.
				return isValid;
			}
		}
	}
