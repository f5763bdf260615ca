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
			/// Validator Class that represents a validator for model CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryResultSet.
			/// <para/>Implement or override OnValidate to implement specific validation logic.
			/// </summary>
		 
			[Serializable]
			public abstract class CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryResultSetModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryResultSetModel>
			{						
			
			/// <summary>
			/// Called on Validate.
			/// </summary>
			/// <param name="node">Node to validate.</param>
			/// <returns>validation result</returns>
			 
			protected override bool OnValidate(CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryResultSetModel node) {
				// No checks are made, so validation of this result set always succeeds.
				bool isValid = true;
																 																																									
				// Subclasses that need rules override OnValidate in the concrete validator.
				return isValid;
			}
		}
	}
