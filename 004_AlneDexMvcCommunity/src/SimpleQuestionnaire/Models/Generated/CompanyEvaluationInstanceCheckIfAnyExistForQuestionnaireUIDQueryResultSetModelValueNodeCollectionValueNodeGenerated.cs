using System;
using System.Data.SqlTypes;
using Fenlalio.CommonLibrary.Contracts;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.SOA.Attributes;


	namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated {
		
		/// <summary>
		/// Model collection value node Class that represents the concept CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryResultSet.
		/// </summary>
	 
		[Serializable]
		public abstract class CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryResultSetModelValueNode, CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryResultSetModel> {			
		}			
	}
