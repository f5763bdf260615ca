namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated
{
using System;
using System.Xml.Serialization;
using System.Web;
using System.Web.Mvc;
using System.Xml.XPath;
using Fenlalio.CommonLibrary.MvcLib.Compilation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.Common.Tools;
using Fenlalio.CommonLibrary.MvcBase.Common.Translation;
using Fenlalio.CommonLibrary.MvcBase.Common.ListItemModels;
using Fenlalio.CommonLibrary.DocumentsManager.Models;
using Vortal.Translator.Services.Contracts;
using Vortal.Translator.Mvc;
using Vortal.ReferenceData.Mvc.Aggregation;
using Vortal.ReferenceData.Mvc.DataLoadSaveEventsCallbackDelegates;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Mvc.Community.SimpleQuestionnaire.Models;
using AlneDex.Mvc.Community.SimpleQuestionnaire;
using AlneDex.Services.Community.Contracts.SimpleQuestionnaire;

	/// <summary>
	/// Result of the active-questionnaire query: the scope it matched and the evaluation document
	/// for that scope.
	/// </summary>
	[Serializable]
	public abstract class GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryResultSetModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
	{
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.SimpleQuestionnaireScopeValueNode _scope;
		
		public virtual  Fenlalio.CommonLibrary.MvcBase.Common.Models.SimpleQuestionnaireScopeValueNode  Scope
		{
			get
			{
				return _scope;
			}
			
			protected set
			{
				_scope = value;
			}
		}
		
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.QuestionnaireEvaluationDocumentValueNode _evaluationDocument;
		
		public virtual  Fenlalio.CommonLibrary.MvcBase.Common.Models.QuestionnaireEvaluationDocumentValueNode  EvaluationDocument
		{
			get
			{
				return _evaluationDocument;
			}
			
			protected set
			{
				_evaluationDocument = value;
			}
		}
		
		/// <summary>
		/// Dirty when the base or either child has changed. Both fields are set in the constructor,
		/// so neither is null here.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty 
				|| _scope.IsDirty
				|| _evaluationDocument.IsDirty
				;
			}
			
		}
		
		
		/// <summary>
		/// Both nodes are registered as children before the validator is attached, so validation
		/// and dirty tracking see them.
		/// </summary>
		public GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryResultSetModelGenerated() : base()
		{
			Scope = new Fenlalio.CommonLibrary.MvcBase.Common.Models.SimpleQuestionnaireScopeValueNode();
			AddChildNode(Scope);
			EvaluationDocument = new Fenlalio.CommonLibrary.MvcBase.Common.Models.QuestionnaireEvaluationDocumentValueNode();
			AddChildNode(EvaluationDocument);
			Validator = new GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryResultSetModelValidator();
		}
	}
}
