/*
 * Maps question-group create and update data contracts into editable QuestionGroupModel objects,
 * and converts the "check if any exist for questionnaire UID" query parameters both ways.
 * Single-item Transform overloads fill a given model, or a new one, and set each tracked field's
 * OriginalValue equal to its Value, so freshly loaded data reads as unchanged. List overloads
 * merge a CustomListDataContract into a NodeBase tree by InternalUID, updating matching nodes in
 * place and appending the rest. The nested Questions list of a group goes through another
 * Transform overload in the same way.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using AlneDex.Services.Community.Contracts.SimpleQuestionnaire;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models {
	public static partial class SimpleQuestionnaireModelsAdapter {
		/// <summary>
		/// A null dc returns the model argument as is, which may itself be null; otherwise the
		/// given model is overwritten field by field, so callers can reuse an existing instance.
		/// </summary>
		public static QuestionGroupModel Transform(QuestionGroupModel model, QuestionGroupCreateDataContract dc) {
			if(dc != null) {
				if(model == null) {
					model = new QuestionGroupModel();
				}
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				// Each language entry is written with SetValueFromCulture, so cultures missing
				// from dc keep whatever text the model already held instead of being cleared.
				if(dc.GroupName != null) {
					foreach(MultiLanguageDataContractValue<string> value in dc.GroupName) {
						model.GroupName.SetValueFromCulture(value.Language, value.Value);
					}
				}
				if(dc.WarningMessage != null) {
					if(dc.WarningMessage != null) {
						foreach(MultiLanguageDataContractValue<string> value in dc.WarningMessage) {
							model.WarningMessage.SetValueFromCulture(value.Language, value.Value);
						}
					}
				}
				model.Position.Value = dc.Position;
				model.Position.OriginalValue = model.Position.Value;
				// Questions are merged into the existing list rather than replaced; a null
				// dc.Questions leaves the model's current questions untouched.
				if(dc.Questions != null) {
					model.Questions.Value = Transform(model.Questions.Value, dc.Questions);
					model.Questions.OriginalValue = model.Questions.Value;
				}
				model.UniqueIdentifier.Value = dc.UniqueIdentifier;
				model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
				// A null id in the contract does not clear a previously set value on the model;
				// only a present value is copied.
				if(dc.CompanyEvaluationQuestionnaireQuestionGroupsId.HasValue) {
					model.CompanyEvaluationQuestionnaireQuestionGroupsId.Value = dc.CompanyEvaluationQuestionnaireQuestionGroupsId;
					model.CompanyEvaluationQuestionnaireQuestionGroupsId.OriginalValue = model.CompanyEvaluationQuestionnaireQuestionGroupsId.Value;
				}
				model.DefaultLanguage.Value = dc.DefaultLanguage;
				model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
			}
			return model;
		}

		/// <summary>
		/// Merges contracts into the tree instead of rebuilding it: with existing nodes A,B and
		/// incoming B,C, B is updated in place, C is appended, and A stays, giving A,B,C. A null or
		/// empty dcs returns list unchanged, possibly null, without touching HasMoreChildNodes.
		/// </summary>
		public static NodeBase<QuestionGroupModelValueNode> Transform(NodeBase<QuestionGroupModelValueNode> list, CustomListDataContract<QuestionGroupCreateDataContract> dcs) {
			if(dcs != null && dcs.Count > 0) {
				if(list == null) {
					list = new NodeBase<QuestionGroupModelValueNode>();
				}
				// The paging flag is overwritten by each merge, so it reflects the most recent
				// batch only.
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// ToDictionary throws if two existing nodes share an InternalUID, so the tree must
				// hold unique ids before merging.
				Dictionary<Guid, QuestionGroupModel> items = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach(QuestionGroupCreateDataContract item in dcs.Items) {
					if(!items.ContainsKey(item.InternalUID)) {
						QuestionGroupModel itemModel = Transform(null, item);
						list.AddChildNode(new QuestionGroupModelValueNode(itemModel));
						// Registering the new model means a later contract with the same
						// InternalUID in this batch updates that model rather than adding a second
						// node.
						items.Add(item.InternalUID, itemModel);
					} else {
						Transform(items[item.InternalUID], item);
					}
				}
			}
			return list;
		}

		/// <summary>
		/// Same mapping as the create overload, with VersionNumber copied as well; multi-language
		/// fields and Questions merge into the existing model in the same way.
		/// </summary>
		public static QuestionGroupModel Transform(QuestionGroupModel model, QuestionGroupUpdateDataContract dc) {
			if(dc != null) {
				if(model == null) {
					model = new QuestionGroupModel();
				}
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				if(dc.GroupName != null) {
					foreach(MultiLanguageDataContractValue<string> value in dc.GroupName) {
						model.GroupName.SetValueFromCulture(value.Language, value.Value);
					}
				}
				if(dc.WarningMessage != null) {
					if(dc.WarningMessage != null) {
						foreach(MultiLanguageDataContractValue<string> value in dc.WarningMessage) {
							model.WarningMessage.SetValueFromCulture(value.Language, value.Value);
						}
					}
				}
				model.Position.Value = dc.Position;
				model.Position.OriginalValue = model.Position.Value;
				if(dc.Questions != null) {
					model.Questions.Value = Transform(model.Questions.Value, dc.Questions);
					model.Questions.OriginalValue = model.Questions.Value;
				}
				model.UniqueIdentifier.Value = dc.UniqueIdentifier;
				model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
				if(dc.CompanyEvaluationQuestionnaireQuestionGroupsId.HasValue) {
					model.CompanyEvaluationQuestionnaireQuestionGroupsId.Value = dc.CompanyEvaluationQuestionnaireQuestionGroupsId;
					model.CompanyEvaluationQuestionnaireQuestionGroupsId.OriginalValue = model.CompanyEvaluationQuestionnaireQuestionGroupsId.Value;
				}
				model.DefaultLanguage.Value = dc.DefaultLanguage;
				model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
				// VersionNumber exists only on the update contract, so models filled from create
				// contracts keep their previous or default version.
				model.VersionNumber.Value = dc.VersionNumber;
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;
			}
			return model;
		}

		/// <summary>
		/// Same merge-by-InternalUID as the create-list overload: matching nodes are updated,
		/// unknown ones appended, nodes absent from dcs kept, and a null or empty dcs leaves the
		/// list as passed in.
		/// </summary>
		public static NodeBase<QuestionGroupModelValueNode> Transform(NodeBase<QuestionGroupModelValueNode> list, CustomListDataContract<QuestionGroupUpdateDataContract> dcs) {
			if(dcs != null && dcs.Count > 0) {
				if(list == null) {
					list = new NodeBase<QuestionGroupModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				Dictionary<Guid, QuestionGroupModel> items = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach(QuestionGroupUpdateDataContract item in dcs.Items) {
					if(!items.ContainsKey(item.InternalUID)) {
						QuestionGroupModel itemModel = Transform(null, item);
						list.AddChildNode(new QuestionGroupModelValueNode(itemModel));
						items.Add(item.InternalUID, itemModel);
					} else {
						Transform(items[item.InternalUID], item);
					}
				}
			}
			return list;
		}

		/// <summary>
		/// Builds the query contract from the model; a null model gives a null contract.
		/// </summary>
		public static CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryParametersDataContract Transform(CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryParametersModel model) {
			CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryParametersDataContract dc = null;
			if(model != null) {
				dc = new CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryParametersDataContract();
				if(model != null) {
					dc.InternalUID = model.InternalUID;
				}
				// When the model has no identifier, the contract field keeps its default instead
				// of receiving a null.
				if(model.QuestionnaireUniqueIdentifier != null && model.QuestionnaireUniqueIdentifier.HasValue) {
					dc.QuestionnaireUniqueIdentifier = model.QuestionnaireUniqueIdentifier.Value;
				}
			}
			return dc;
		}

		/// <summary>
		/// A null tree or one without child nodes yields null rather than an empty list, so callers
		/// must check for null; otherwise each child is converted in order.
		/// </summary>
		public static CustomListDataContract<CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryParametersDataContract> Transform(NodeBase<CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryParametersModelValueNode> models) {
			CustomListDataContract<CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryParametersDataContract> dcs = null;
			if(models != null && models.HasChildNodes) {
				dcs = new CustomListDataContract<CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryParametersDataContract>();
				dcs.Items = new CustomList<CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryParametersDataContract>();
				foreach(CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryParametersModelValueNode item in models.ChildNodes) {
					dcs.Items.Add(Transform(item.Value));
				}
			}
			return dcs;
		}

		/// <summary>
		/// Unlike the opposite direction, the identifier is copied without a HasValue check, so an
		/// absent value in the contract overwrites the model's value.
		/// </summary>
		public static CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryParametersModel Transform(CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryParametersModel model, CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryParametersDataContract dc) {
			if(dc != null) {
				if(model == null) {
					model = new CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryParametersModel();
				}
				model.InternalUID = dc.InternalUID;
				model.QuestionnaireUniqueIdentifier.Value = dc.QuestionnaireUniqueIdentifier;
				model.QuestionnaireUniqueIdentifier.OriginalValue = model.QuestionnaireUniqueIdentifier.Value;
			}
			return model;
		}

		/// <summary>
		/// Same merge-by-InternalUID pattern for the query parameter nodes: existing matches are
		/// refreshed in place and new ids become new child nodes.
		/// </summary>
		public static NodeBase<CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryParametersModelValueNode> Transform(NodeBase<CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryParametersModelValueNode> list, CustomListDataContract<CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryParametersDataContract> dcs) {
			if(dcs != null && dcs.Count > 0) {
				if(list == null) {
					list = new NodeBase<CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryParametersModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				Dictionary<Guid, CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryParametersModel> items = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach(CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryParametersDataContract item in dcs.Items) {
					if(!items.ContainsKey(item.InternalUID)) {
						CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryParametersModel itemModel = Transform(null, item);
						list.AddChildNode(new CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryParametersModelValueNode(itemModel));
						items.Add(item.InternalUID, itemModel);
					} else {
						Transform(items[item.InternalUID], item);
					}
				}
			}
			return list;
		}

	}
}
