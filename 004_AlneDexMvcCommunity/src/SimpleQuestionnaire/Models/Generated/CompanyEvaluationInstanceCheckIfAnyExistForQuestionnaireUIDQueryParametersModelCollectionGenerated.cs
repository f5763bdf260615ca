using System;
using System.Data.SqlTypes;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Contracts;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.SOA.Attributes;



	namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated {
				
		/// <summary>
		/// Collection of CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryParametersModel
		/// objects.
		/// </summary>
	 
		[Serializable]				
		public abstract class CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryParametersModelCollectionGenerated : NodeBase<CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryParametersModel> {		

			
		}			
	}
