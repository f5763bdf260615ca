using System;
using System.Data.SqlTypes;
using Fenlalio.CommonLibrary.Contracts;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.SOA.Attributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


		
		namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated {
			
				/// <summary>
				/// Model value node Class that represents the concept CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryParameters.
				/// </summary>
			 
				[Serializable]
				public abstract class CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryParametersModel> {
				
				
				/// <summary>
				/// Empty constructor that uses CLR initialization. It implies that the node is not a mapping,
				/// because no Value property is provided.
				/// </summary>
				public CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryParametersModelValueNodeGenerated() {
					
				}

				
				/// <summary>
				/// An explicit constructor that defines the underlying model object
				/// which should be encapsulated by the node.In this case node has mapping. 
				/// </summary>
				/// <param name = "value">The underlying model object</param>
				public CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryParametersModelValueNodeGenerated(CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryParametersModel value)
					: base(value) {

				}
			}			
		}
