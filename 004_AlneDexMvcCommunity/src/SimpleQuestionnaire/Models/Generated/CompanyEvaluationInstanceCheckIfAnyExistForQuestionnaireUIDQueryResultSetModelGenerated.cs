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
	/// Model Class that represents the concept CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryResultSet.
	/// </summary>
	 
	[Serializable]
	public abstract class CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryResultSetModelGenerated : MVCModelBase 	{
	
				/// <summary>
				/// Created in the constructor, so the IsDirty getter can read it without a null
				/// check.
				/// </summary>
				private BooleanValueNode _instancesExist;
				/// <summary>
				///It represents an attribute of type : bool.
				/// </summary>
				public virtual BooleanValueNode InstancesExist {
					get {
						return _instancesExist;
					}protected set {
						_instancesExist = value; 
					}
				}																
								
				/// <summary>
				/// Gets or sets whether node is dirty.
				/// </summary>
				public override bool IsDirty {
					get {
						
						// Dirty when the base state or the flag node is dirty; a new field must be
						// added here too.
						return base.IsDirty || _instancesExist.IsDirty ;
					
					}
				}

				/// <summary>
				/// Initializes a new instance of the <see cref="CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryResultSetModelGenerated" /> class.
				/// </summary>
				public CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryResultSetModelGenerated() {
					
					// Created before registration so the child node and the property refer to the
					// same instance.
					InstancesExist = new BooleanValueNode();
					AddChildNode(InstancesExist);
					
					//define validator,
					//implement OnValidate() event handler if generic validation is required,
					//or subscribe to Validated event in order to specify how merged validation state is interpreted
					Validator = new CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryResultSetModelValidator();				
				}
	}
}
