/*
 * Converts questionnaire search results, active-questionnaire query parameters and question
 * options between web-side model objects and service data contracts, in both directions.
 * Single-item overloads copy fields one by one, and list overloads loop over tree child nodes or
 * contract items, calling the single-item overload for each. The merge overloads key the nodes
 * already in a tree by InternalUID, so incoming contracts either update a matching model or are
 * appended as new nodes. Model-to-contract copies take a field only when its model wrapper is
 * non-null and reports HasValue; otherwise the contract keeps its default.
 */
namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.MvcBase.Helpers;
	using System.Linq;
	
	public static partial class SimpleQuestionnaireModelsAdapter
	{		
		#region Searching
		
		/// <summary>
		/// Merges a page of contracts into a node list. When dcs is null or empty, the list is
		/// returned untouched, so a null list stays null. Example: the list holds UIDs A and B and
		/// dcs holds B and C, so B is refreshed from its contract, C is appended as a new node, A
		/// is kept, and the result is A, B, C.
		/// </summary>
		public static NodeBase<CompanyEvaluationQuestionnaireSearchQueryResultSetModelValueNode> Transform(NodeBase<CompanyEvaluationQuestionnaireSearchQueryResultSetModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.CompanyEvaluationQuestionnaireSearchQueryResultSetDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<CompanyEvaluationQuestionnaireSearchQueryResultSetModelValueNode>();
				}
				
				// Overwritten on every non-empty call, so it reflects only the latest page
				// received.
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// ToDictionary throws if two existing child nodes share an InternalUID, and it
				// reads Value on every node, so each node must carry a model.
				var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (var singleDc in dcs.Items)
				{
					if (!dict.ContainsKey(singleDc.InternalUID))
					{
						var editmodel = Transform(null, singleDc);
						list.AddChildNode(new CompanyEvaluationQuestionnaireSearchQueryResultSetModelValueNode(editmodel));
						// Registering the new model here makes a later contract with the same UID
						// in this batch take the update branch instead of adding a second node.
						dict.Add(singleDc.InternalUID, editmodel);
					}
					else
					{
						// The returned value is discarded, so this branch relies on the overload
						// writing into the model passed in, which keeps the existing node object.
						Transform(dict[singleDc.InternalUID], singleDc);
					}
				}
			}
			return list;
		}
		#endregion

		#region GetActive
		
		/// <summary>
		/// Returns null for a null model. InternalUID is always copied. EvaluationDocument is
		/// unwrapped twice (wrapper, then nullable) and OwnerCompanyCode once, each only when its
		/// wrapper is non-null and has a value.
		/// </summary>
		public static AlneDex.Services.Community.Contracts.SimpleQuestionnaire.GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryParametersDataContract Transform(GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryParametersModel model)
		{
			AlneDex.Services.Community.Contracts.SimpleQuestionnaire.GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryParametersDataContract result = null;
			if (model != null)
			{
				result = new AlneDex.Services.Community.Contracts.SimpleQuestionnaire.GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryParametersDataContract();{

                if (model != null) { result.InternalUID = model.InternalUID; }
                if (model.EvaluationDocument != null && model.EvaluationDocument.HasValue)
				{
					result.EvaluationDocument = model.EvaluationDocument.Value.Value;
				}
                if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue)
				{
					result.OwnerCompanyCode = model.OwnerCompanyCode.Value;
				}
}
			}
			return result;
		}
		
		/// <summary>
		/// Returns null rather than an empty list when there is no tree or it has no child nodes.
		/// Otherwise items keep the child order, and a child whose Value is null yields a null
		/// item, because the single-item overload returns null for it.
		/// </summary>
		public static CustomListDataContract<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryParametersDataContract> Transform(NodeBase<GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryParametersModelValueNode> models)
		{
			CustomListDataContract<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryParametersDataContract> result = null;
			if (models != null && models.HasChildNodes)
			{
				result = new CustomListDataContract<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryParametersDataContract>();
				result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryParametersDataContract>();
				foreach (var valuenode in models.ChildNodes)
				{
					result.Items.Add(Transform(valuenode.Value));
				}
			}
			return result;
		}
		
		
		/// <summary>
		/// Returns model as given (possibly null) when dc is null, and creates a model only when
		/// there is data to load. The wrapper properties are written through directly, so they must
		/// already be non-null on the model.
		/// </summary>
		public static GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryParametersModel Transform(GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryParametersModel model, AlneDex.Services.Community.Contracts.SimpleQuestionnaire.GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryParametersDataContract dc){{
	
			if (dc != null)
			{
				if (model == null)
				{
					model = new GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryParametersModel();
				}		
				model.InternalUID = dc.InternalUID;
                model.EvaluationDocument.Value = dc.EvaluationDocument;
				// Setting OriginalValue equal to the value just loaded gives the model a baseline,
				// so right after loading each field holds the same current and original value.
				model.EvaluationDocument.OriginalValue = model.EvaluationDocument.Value;
                model.OwnerCompanyCode.Value = dc.OwnerCompanyCode;
				model.OwnerCompanyCode.OriginalValue = model.OwnerCompanyCode.Value;
}			}
			return model;
		}
		
		/// <summary>
		/// Same merge rules as the search-result overload. Here the matched model is refreshed by
		/// the overload above, which reassigns InternalUID, both fields and their original values,
		/// while the node object itself stays in place.
		/// </summary>
		public static NodeBase<GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryParametersModelValueNode> Transform(NodeBase<GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryParametersModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryParametersDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryParametersModelValueNode>();
				}
				
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (var singleDc in dcs.Items)
				{
					if (!dict.ContainsKey(singleDc.InternalUID))
					{
						var editmodel = Transform(null, singleDc);
						list.AddChildNode(new GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryParametersModelValueNode(editmodel));
						dict.Add(singleDc.InternalUID, editmodel);
					}
					else
					{
						Transform(dict[singleDc.InternalUID], singleDc);
					}
				}
			}
			return list;
		}
		#endregion

		#region QuestionOption
		
		/// <summary>
		/// Returns null for a null model. Value is multi-language: a new collection is built and
		/// each language/value pair from GetAllValues is copied into it, so the contract gets its
		/// own entries. Position, Selected and Id are unwrapped twice; UniqueIdentifier,
		/// QuestionOptionsId and DefaultLanguage once. After the fields are copied,
		/// ModelHelper.FillAuditData is called with the contract and the model, and only this
		/// overload makes that call.
		/// </summary>
		public static AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionOptionDataContract Transform(QuestionOptionModel model)
		{
			AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionOptionDataContract result = null;
			if (model != null)
			{
				result = new AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionOptionDataContract();{

                if (model != null) { result.InternalUID = model.InternalUID; }
                if (model.Value != null && model.Value.HasValue)
				{
                    // When the model's Value wrapper is null or empty, result.Value is not
                    // assigned and keeps whatever the contract starts with.
                    result.Value = new MultiLanguageDataContractValueCollection<string>();
    				foreach (var item in model.Value.GetAllValues())
    				{
					    result.Value.Add(new MultiLanguageDataContractValue<string>
                           { 
					           Language = item.Language, 
                               Value = item.Value 
                           }
					    );
                    }
				}
                if (model.Position != null && model.Position.HasValue)
				{
					result.Position = model.Position.Value.Value;
				}
                if (model.Selected != null && model.Selected.HasValue)
				{
					result.Selected = model.Selected.Value.Value;
				}
                if (model.Id != null && model.Id.HasValue)
				{
					result.Id = model.Id.Value.Value;
				}
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
				{
					result.UniqueIdentifier = model.UniqueIdentifier.Value;
				}
                if (model.QuestionOptionsId != null && model.QuestionOptionsId.HasValue)
				{
					result.QuestionOptionsId = model.QuestionOptionsId.Value;
				}
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
				{
					result.DefaultLanguage = model.DefaultLanguage.Value;
				}
}                ModelHelper.FillAuditData(result, model);            }
			return result;
		}
		
		/// <summary>
		/// Returns null for a missing or childless tree. Each child goes through the single-item
		/// overload above, so every item gets the FillAuditData step.
		/// </summary>
		public static CustomListDataContract<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionOptionDataContract> Transform(NodeBase<QuestionOptionModelValueNode> models)
		{
			CustomListDataContract<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionOptionDataContract> result = null;
			if (models != null && models.HasChildNodes)
			{
				result = new CustomListDataContract<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionOptionDataContract>();
				result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionOptionDataContract>();
				foreach (var valuenode in models.ChildNodes)
				{
					result.Items.Add(Transform(valuenode.Value));
				}
			}
			return result;
		}
		
		
		/// <summary>
		/// Copies the same fields under the same HasValue rules as the Transform overload, but into
		/// the create contract and without the FillAuditData call.
		/// </summary>
		public static AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionOptionCreateDataContract TransformToCreate(QuestionOptionModel model)
		{
			AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionOptionCreateDataContract result = null;
			if (model != null)
			{
				result = new AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionOptionCreateDataContract();{

                if (model != null) { result.InternalUID = model.InternalUID; }
                if (model.Value != null && model.Value.HasValue)
				{
                    result.Value = new MultiLanguageDataContractValueCollection<string>();
    				foreach (var item in model.Value.GetAllValues())
    				{
					    result.Value.Add(new MultiLanguageDataContractValue<string>
                           { 
					           Language = item.Language, 
                               Value = item.Value 
                           }
					    );
                    }
				}
                if (model.Position != null && model.Position.HasValue)
				{
					result.Position = model.Position.Value.Value;
				}
                if (model.Selected != null && model.Selected.HasValue)
				{
					result.Selected = model.Selected.Value.Value;
				}
                if (model.Id != null && model.Id.HasValue)
				{
					result.Id = model.Id.Value.Value;
				}
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
				{
					result.UniqueIdentifier = model.UniqueIdentifier.Value;
				}
                if (model.QuestionOptionsId != null && model.QuestionOptionsId.HasValue)
				{
					result.QuestionOptionsId = model.QuestionOptionsId.Value;
				}
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
				{
					result.DefaultLanguage = model.DefaultLanguage.Value;
				}
}			}
			return result;
		}
		
		/// <summary>
		/// Returns null rather than an empty list when there are no child nodes. Each child is
		/// converted with TransformToCreate, so no item passes through FillAuditData.
		/// </summary>
		public static CustomListDataContract<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionOptionCreateDataContract> TransformToCreate(NodeBase<QuestionOptionModelValueNode> models)
		{
			CustomListDataContract<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionOptionCreateDataContract> result = null;
			if (models != null && models.HasChildNodes)
			{
				result = new CustomListDataContract<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionOptionCreateDataContract>();
				result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionOptionCreateDataContract>();
				foreach (var valuenode in models.ChildNodes)
				{
					result.Items.Add(TransformToCreate(valuenode.Value));
				}
			}
			return result;
		}
		#endregion
	}
}
