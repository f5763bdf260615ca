/*
 * Converts between service data contracts and MVC models for three shapes: query parameters for
 * finding a company's active evaluation questionnaire by scope, reference-check results, and
 * question groups. Single-item Transform overloads copy fields one by one. List overloads walk
 * either a contract list's Items or a tree node's ChildNodes and call the matching single-item
 * overload for each entry. When contracts are turned into models, existing child nodes are matched
 * by InternalUID and updated in place, and unmatched ones are appended. When models are turned
 * into contracts, only fields that are present and hold a value are copied.
 */
using AlneDex.Services.Community.Contracts.SimpleQuestionnaire;
using System.Linq;    

namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
	public static partial class SimpleQuestionnaireModelsAdapter
	{
		/// <summary>
		/// Fills a query-parameters model from a contract, creating the model when none is passed.
		/// A null contract returns the given model untouched, which may be null. The wrapper
		/// properties such as OwnerCompanyCode and StartIdx are dereferenced without checks, so
		/// they must already exist on any model passed in or newly constructed.
		/// </summary>
		public static GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryParametersModel Transform(GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryParametersModel model, AlneDex.Services.Community.Contracts.SimpleQuestionnaire.GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryParametersDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryParametersModel();
				}
				model.InternalUID = dc.InternalUID;
				model.OwnerCompanyCode.Value = dc.OwnerCompanyCode;
				// OriginalValue is set to the value just loaded, so after this call each copied
				// field's current and original values match.
				model.OwnerCompanyCode.OriginalValue = model.OwnerCompanyCode.Value;
				model.HasAccessToPublicScope.Value = dc.HasAccessToPublicScope;
				model.HasAccessToPublicScope.OriginalValue = model.HasAccessToPublicScope.Value;
				model.HasAccessToPrivateScope.Value = dc.HasAccessToPrivateScope;
				model.HasAccessToPrivateScope.OriginalValue = model.HasAccessToPrivateScope.Value;
				// The paging and ordering fields are copied only when the contract holds a value,
				// so a null there keeps the model's existing Value and OriginalValue instead of
				// clearing them.
				if (dc.StartIdx != null)
				{
            		model.StartIdx.Value = dc.StartIdx;
            		model.StartIdx.OriginalValue = model.StartIdx.Value;
				}
				if (dc.EndIdx != null)
				{
					model.EndIdx.Value = dc.EndIdx;
					model.EndIdx.OriginalValue = model.EndIdx.Value;
				}
				if (dc.OrderParam != null)
				{
					model.OrderParam.Value = dc.OrderParam;
					model.OrderParam.OriginalValue = model.OrderParam.Value;
				}
			}
			return model;
		}

		/// <summary>
		/// Merges a page of contracts into a node's children. For example, if list holds A and B
		/// and dcs holds B and C, then B is updated in place, C is appended, and the result is A,
		/// B, C. A null or empty dcs returns list as given, possibly null, and leaves
		/// HasMoreChildNodes unchanged.
		/// </summary>
		public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryParametersModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryParametersModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryParametersDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryParametersModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// The index is built from the children already present. LINQ's ToDictionary throws
				// if two existing children share an InternalUID.
				System.Collections.Generic.Dictionary<System.Guid, GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryParametersModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (var dc in dcs.Items)
				{
					if (!dict.ContainsKey(dc.InternalUID))
					{
						GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryParametersModel item = Transform(null, dc);
						list.AddChildNode(new GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryParametersModelValueNode(item));
						// Recording the new item means a later contract in the same batch with the
						// same InternalUID updates this item rather than adding a second node.
						dict.Add(dc.InternalUID, item);
					}
					else
					{
						Transform(dict[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
		/// <summary>
		/// Builds a reference-check contract from a model; a null model yields null.
		/// ReferenceExists is copied only when its wrapper is present and has a value. The double
		/// Value first unwraps the wrapper and then the nullable inside it.
		/// </summary>
		public static AlneDex.Services.Community.Contracts.SimpleQuestionnaire.CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryResultSetDataContract Transform (CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryResultSetModel model)
		{
			AlneDex.Services.Community.Contracts.SimpleQuestionnaire.CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryResultSetDataContract dc = null;
			if (model != null)
			{
				dc = new AlneDex.Services.Community.Contracts.SimpleQuestionnaire.CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryResultSetDataContract();
				if (model != null)
				dc.InternalUID = model.InternalUID;
				if (model.ReferenceExists != null && model.ReferenceExists.HasValue)
				{
					dc.ReferenceExists = model.ReferenceExists.Value.Value;
				}
			}
			return dc;
		}

		/// <summary>
		/// Returns null rather than an empty list when models is null or has no children. Contracts
		/// are added in ChildNodes order, one per child, each built by the single-model overload.
		/// </summary>
		public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryResultSetDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryResultSetModelValueNode> models)
		{
			Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryResultSetDataContract> dcList = null;
			if (models != null && models.HasChildNodes)
			{
				dcList = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryResultSetDataContract>();
				dcList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryResultSetDataContract>();
				foreach (var model in models.ChildNodes)
				{
					dcList.Items.Add(Transform(model.Value));
				}
			}
			
			return dcList;
		}

		/// <summary>
		/// Same loading pattern as the query-parameters overload, but ReferenceExists is copied
		/// without a presence check. A contract value therefore always replaces the model's value
		/// and its original.
		/// </summary>
		public static CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryResultSetModel Transform(CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryResultSetModel model, AlneDex.Services.Community.Contracts.SimpleQuestionnaire.CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryResultSetDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryResultSetModel();
				}
				model.InternalUID = dc.InternalUID;
				model.ReferenceExists.Value = dc.ReferenceExists;
				model.ReferenceExists.OriginalValue = model.ReferenceExists.Value;
			}
			return model;
		}

		/// <summary>
		/// Same UID-keyed merge as the query-parameters list overload: matching results are updated
		/// in place, new ones are appended, and HasMoreEntities is carried into HasMoreChildNodes.
		/// </summary>
		public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryResultSetModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryResultSetModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryResultSetDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryResultSetModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				System.Collections.Generic.Dictionary<System.Guid, CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryResultSetModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (var dc in dcs.Items)
				{
					if (!dict.ContainsKey(dc.InternalUID))
					{
						CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryResultSetModel item = Transform(null, dc);
						list.AddChildNode(new CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryResultSetModelValueNode(item));
						dict.Add(dc.InternalUID, item);
					}
					else
					{
						Transform(dict[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
		/// <summary>
		/// Builds a question-group contract from a model; a null model yields null. Absent or
		/// valueless fields are left at the contract's defaults.
		/// </summary>
		public static AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionGroupDataContract Transform (QuestionGroupModel model)
		{
			AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionGroupDataContract dc = null;
			if (model != null)
			{
				dc = new AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionGroupDataContract();
				if (model != null)
				dc.InternalUID = model.InternalUID;
				if (model.GroupName != null && model.GroupName.HasValue)
				{
					// A fresh collection is filled with one entry per language returned by
					// GetAllValues, copying both the language and its text, so the contract does
					// not share the model's collection.
					dc.GroupName = new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<System.String>();
					foreach (var item in model.GroupName.GetAllValues())
					{
						dc.GroupName.Add(new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValue<System.String>()
						{
							Language = item.Language,
							Value = item.Value
						});
					}
				}
				if (model.WarningMessage != null && model.WarningMessage.HasValue)
				{
					dc.WarningMessage = new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<System.String>();
					foreach (var item in model.WarningMessage.GetAllValues())
					{
						dc.WarningMessage.Add(new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValue<System.String>()
						{
							Language = item.Language,
							Value = item.Value
						});
					}
				}
				if (model.Position != null && model.Position.HasValue)
				{
					dc.Position = model.Position.Value.Value;
				}
				// Unlike the other fields, Questions is checked only for null, not HasValue,
				// before its Value is passed to the matching Transform overload.
				if (model.Questions != null)
				{
					dc.Questions = Transform(model.Questions.Value);
				}
				if (model.Id != null && model.Id.HasValue)
				{
					dc.Id = model.Id.Value.Value;
				}
				if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
				{
					dc.UniqueIdentifier = model.UniqueIdentifier.Value;
				}
				if (model.CompanyEvaluationQuestionnaireQuestionGroupsId != null && model.CompanyEvaluationQuestionnaireQuestionGroupsId.HasValue)
				{
					dc.CompanyEvaluationQuestionnaireQuestionGroupsId = model.CompanyEvaluationQuestionnaireQuestionGroupsId.Value;
				}
				if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
				{
					dc.DefaultLanguage = model.DefaultLanguage.Value;
				}

				// This call runs last, after every field has been set, and receives both the
				// finished contract and its source model.
				Fenlalio.CommonLibrary.MvcBase.Helpers.ModelHelper.FillAuditData(dc, model);
			}
			return dc;
		}

		/// <summary>
		/// Returns null for a null or childless node, otherwise one question-group contract per
		/// child in ChildNodes order.
		/// </summary>
		public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionGroupDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<QuestionGroupModelValueNode> models)
		{
			Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionGroupDataContract> dcList = null;
			if (models != null && models.HasChildNodes)
			{
				dcList = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionGroupDataContract>();
				dcList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionGroupDataContract>();
				foreach (var model in models.ChildNodes)
				{
					dcList.Items.Add(Transform(model.Value));
				}
			}
			
			return dcList;
		}
	}
}
