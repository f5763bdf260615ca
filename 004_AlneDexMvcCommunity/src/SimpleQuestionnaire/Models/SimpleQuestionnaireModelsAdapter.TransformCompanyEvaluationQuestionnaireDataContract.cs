/*
 * Maps questionnaire data contracts from the service layer onto
 * CompanyEvaluationQuestionnaireModel objects and onto node trees of those models. Each
 * single-item overload copies every field into the model's Value and then sets OriginalValue to
 * that same value, so the two agree right after mapping. Each list overload merges a paged
 * contract list into an existing node tree keyed by InternalUID: matched models are updated in
 * place and unmatched ones are appended as new nodes. The read contract and the create contract
 * follow the same path, but only the read path fills audit data.
 */
using System.Linq;

using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

using AlneDex.Services.Community.Contracts.SimpleQuestionnaire;

namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
	public static partial class SimpleQuestionnaireModelsAdapter
	{
		#region CompanyEvaluationQuestionnaireModel

		/// <summary>
		/// A null dc returns the passed model untouched, which is null if none was given. Otherwise
		/// the given model is mutated and returned, or a new one is created.
		/// </summary>
		public static CompanyEvaluationQuestionnaireModel Transform(CompanyEvaluationQuestionnaireModel model, CompanyEvaluationQuestionnaireDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new CompanyEvaluationQuestionnaireModel();
				}
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.Reference.Value = dc.Reference;
				model.Reference.OriginalValue = model.Reference.Value;
				model.OwnerCompanyCode.Value = dc.OwnerCompanyCode;
				model.OwnerCompanyCode.OriginalValue = model.OwnerCompanyCode.Value;
				
				// Only a non-null Description overwrites the model, so a null one keeps both the
				// previous Value and OriginalValue.
				if (dc.Description != null)
				{
					model.Description.Value = dc.Description;
					model.Description.OriginalValue = model.Description.Value;
				}
				
				model.Side.Value = dc.Side;
				model.Side.OriginalValue = model.Side.Value;
				model.Scope.Value = dc.Scope;
				model.Scope.OriginalValue = model.Scope.Value;
				
				model.EnableNotes.Value = dc.EnableNotes;
				model.EnableNotes.OriginalValue = model.EnableNotes.Value;
				
				 // The existing group collection is passed in so it is merged rather than rebuilt.
				 // A null QuestionGroups leaves the previous groups as they are.
				 if (dc.QuestionGroups != null)
				{
				model.QuestionGroups.Value = Transform(model.QuestionGroups.Value, dc.QuestionGroups);
				model.QuestionGroups.OriginalValue = model.QuestionGroups.Value;
				}
				
				model.EvaluationDocument.Value = dc.EvaluationDocument;
				model.EvaluationDocument.OriginalValue = model.EvaluationDocument.Value;
				
				model.ActivationState.Value = dc.ActivationState;
				model.ActivationState.OriginalValue = model.ActivationState.Value;
				
				model.UniqueIdentifier.Value = dc.UniqueIdentifier;
				model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
				// Audit data is filled only on this read path. The create-contract overload has no
				// such step.
				ModelAdapterHelper.FillModelAudit(model, dc);
			}

			return model;
		}

		public static NodeBase<CompanyEvaluationQuestionnaireModelValueNode> Transform(NodeBase<CompanyEvaluationQuestionnaireModelValueNode> list, CustomListDataContract<CompanyEvaluationQuestionnaireDataContract> dcs)
		{
			// A null or empty contract list returns list as given, possibly null, and leaves
			// HasMoreChildNodes unchanged.
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<CompanyEvaluationQuestionnaireModelValueNode>();
				}
				
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// ToDictionary throws if two existing child nodes share an InternalUID.
				var dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				CompanyEvaluationQuestionnaireModel model;
				
				foreach (var dc in dcs.Items)
				{
					if (!dictionary.ContainsKey(dc.InternalUID))
					{
						model = Transform(null, dc);
						list.AddChildNode(new CompanyEvaluationQuestionnaireModelValueNode(model));
						// Adding the new model to the dictionary makes a repeated InternalUID
						// later in dcs update that model instead of adding a second node. Example:
						// existing A and B with contracts B, C, C updates B, appends C once, then
						// updates C again.
						dictionary.Add(dc.InternalUID, model);
					}
					else
					{
						// The return value is ignored because the non-null dc makes Transform
						// mutate and return this same instance.
						Transform(dictionary[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
		#endregion

		#region CompanyEvaluationQuestionnaireCreateModel

		/// <summary>
		/// Mirrors the read-contract mapping field for field and skips the audit fill.
		/// </summary>
		public static CompanyEvaluationQuestionnaireModel Transform(CompanyEvaluationQuestionnaireModel model, CompanyEvaluationQuestionnaireCreateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new CompanyEvaluationQuestionnaireModel();
				}
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.Reference.Value = dc.Reference;
				model.Reference.OriginalValue = model.Reference.Value;
				model.OwnerCompanyCode.Value = dc.OwnerCompanyCode;
				model.OwnerCompanyCode.OriginalValue = model.OwnerCompanyCode.Value;
				
				if (dc.Description != null)
				{
					model.Description.Value = dc.Description;
					model.Description.OriginalValue = model.Description.Value;
				}
				
				model.Side.Value = dc.Side;
				model.Side.OriginalValue = model.Side.Value;
				model.Scope.Value = dc.Scope;
				model.Scope.OriginalValue = model.Scope.Value;
				
				model.EnableNotes.Value = dc.EnableNotes;
				model.EnableNotes.OriginalValue = model.EnableNotes.Value;
				
				 if (dc.QuestionGroups != null)
				{
				model.QuestionGroups.Value = Transform(model.QuestionGroups.Value, dc.QuestionGroups);
				model.QuestionGroups.OriginalValue = model.QuestionGroups.Value;
				}
				
				model.EvaluationDocument.Value = dc.EvaluationDocument;
				model.EvaluationDocument.OriginalValue = model.EvaluationDocument.Value;
				
				model.ActivationState.Value = dc.ActivationState;
				model.ActivationState.OriginalValue = model.ActivationState.Value;
				
				model.UniqueIdentifier.Value = dc.UniqueIdentifier;
				model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
			}

			return model;
		}

		/// <summary>
		/// Same merge as the read-contract list overload, with new nodes built through the
		/// create-contract mapping.
		/// </summary>
		public static NodeBase<CompanyEvaluationQuestionnaireModelValueNode> Transform(NodeBase<CompanyEvaluationQuestionnaireModelValueNode> list, CustomListDataContract<CompanyEvaluationQuestionnaireCreateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<CompanyEvaluationQuestionnaireModelValueNode>();
				}
				
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				var dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				CompanyEvaluationQuestionnaireModel model;
				
				foreach (var dc in dcs.Items)
				{
					if (!dictionary.ContainsKey(dc.InternalUID))
					{
						model = Transform(null, dc);
						list.AddChildNode(new CompanyEvaluationQuestionnaireModelValueNode(model));
						dictionary.Add(dc.InternalUID, model);
					}
					else
					{
						Transform(dictionary[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
		#endregion
	}
}
