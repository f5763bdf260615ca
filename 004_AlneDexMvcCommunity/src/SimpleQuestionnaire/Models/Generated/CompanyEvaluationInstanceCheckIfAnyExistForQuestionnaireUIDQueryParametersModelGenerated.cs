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
	/// Model Class that represents the concept CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryParameters.
	/// </summary>
	 
	[Serializable]
	public abstract class CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryParametersModelGenerated : MVCModelBase 	{
	
				/// <summary>
				/// Created in the constructor, so it is never null after construction.
				/// </summary>
				private StringValueNode _questionnaireUniqueIdentifier;
				/// <summary>
				///It represents an attribute of type : string.
				/// </summary>
				public virtual StringValueNode QuestionnaireUniqueIdentifier {
					get {
						return _questionnaireUniqueIdentifier;
					}protected set {
						_questionnaireUniqueIdentifier = value; 
					}
				}																
								
				/// <summary>
				/// Gets or sets whether node is dirty.
				/// </summary>
				public override bool IsDirty {
					get {
						
						// The model counts as dirty when either the base state or the identifier
						// node is dirty; a new child node must be added here too.
						return base.IsDirty || _questionnaireUniqueIdentifier.IsDirty ;
					
					}
				}

				/// <summary>
				/// Initializes a new instance of the <see cref="CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryParametersModelGenerated" /> class.
				/// </summary>
				public CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryParametersModelGenerated() {
					
					// Must be set before AddChildNode so the node registered as a child is the
					// same one the property returns.
					QuestionnaireUniqueIdentifier = new StringValueNode();
					AddChildNode(QuestionnaireUniqueIdentifier);
					
					//define validator,
					//implement OnValidate() event handler if generic validation is required,
					//or subscribe to Validated event in order to specify how merged validation state is interpreted
					Validator = new CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryParametersModelValidator();				
				}
	}
}
