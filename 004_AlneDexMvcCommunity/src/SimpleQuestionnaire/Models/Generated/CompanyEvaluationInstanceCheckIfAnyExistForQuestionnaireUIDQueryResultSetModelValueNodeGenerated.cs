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
				/// Model value node Class that represents the concept CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryResultSet.
				/// </summary>
			 
				[Serializable]
				public abstract class CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryResultSetModel> {
				
				
				/// <summary>
				/// Empty constructor that uses CLR initialization. It implies that the node is not a mapping,
				/// because no Value property is provided.
				/// </summary>
				public CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryResultSetModelValueNodeGenerated() {
					
				}

				
				/// <summary>
				/// An explicit constructor that defines the underlying model object
				/// which should be encapsulated by the node.In this case node has mapping. 
				/// </summary>
				/// <param name = "value">The underlying model object</param>
				public CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryResultSetModelValueNodeGenerated(CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryResultSetModel value)
					: base(value) {

				}
			}			
		}
