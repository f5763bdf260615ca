/*
 * Copies search-query parameter data contracts into tree-model objects, either one at a time or as
 * a whole list. The single-item Transform writes each contract field into the model's value node
 * and sets OriginalValue to that same value, so a freshly loaded model shows no difference between
 * its current and original values. The list Transform merges incoming contracts into an existing
 * node list keyed by InternalUID. Entries with an unknown InternalUID become new child nodes, and
 * known ones are updated in place through the single-item Transform.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Services.Community.Contracts.SimpleQuestionnaire;

namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
	public static partial class SimpleQuestionnaireModelsAdapter
	{
		/// <summary>
		/// Returns the model unchanged, possibly null, when dc is null. When model is null, a new
		/// one is created, so callers can pass null and use the returned object.
		/// </summary>
		public static CompanyEvaluationQuestionnaireSearchQueryParametersModel Transform(CompanyEvaluationQuestionnaireSearchQueryParametersModel model, CompanyEvaluationQuestionnaireSearchQueryParametersDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new CompanyEvaluationQuestionnaireSearchQueryParametersModel();

				}
				model.InternalUID = dc.InternalUID;
				// Fields guarded by a null check are copied only when the contract sets them. A
				// null in the contract therefore leaves any earlier value in an existing model
				// untouched rather than clearing it.
				if (dc.UniqueIdentifier != null)
				{
					model.UniqueIdentifier.Value = dc.UniqueIdentifier;
					model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
				}
				// OwnerCompanyCode, EvaluationSide and the two access flags have no null check, so
				// every call overwrites them.
				model.OwnerCompanyCode.Value = dc.OwnerCompanyCode;
				model.OwnerCompanyCode.OriginalValue = model.OwnerCompanyCode.Value;
				if (dc.Reference != null)
				{
					model.Reference.Value = dc.Reference;
					model.Reference.OriginalValue = model.Reference.Value;
				}
				if (dc.Description != null)
				{
					model.Description.Value = dc.Description;
					model.Description.OriginalValue = model.Description.Value;
				}
				if(dc.EvaluationDocument != null)
				{ 
					model.EvaluationDocument.Value = dc.EvaluationDocument;
					model.EvaluationDocument.OriginalValue = model.EvaluationDocument.Value;
				}
				model.EvaluationSide.Value = dc.EvaluationSide;
				model.EvaluationSide.OriginalValue = model.EvaluationSide.Value;
				if(dc.State != null)
				{ 
					model.State.Value = dc.State;
					model.State.OriginalValue = model.State.Value;
				}
				if(dc.CreateDateFrom != null)
				{ 
					model.CreateDateFrom.Value = dc.CreateDateFrom;
					model.CreateDateFrom.OriginalValue = model.CreateDateFrom.Value;
				}
				if(dc.CreateDateTo != null)
				{ 
					model.CreateDateTo.Value = dc.CreateDateTo;
					model.CreateDateTo.OriginalValue = model.CreateDateTo.Value;
				}
				if(dc.Scope != null)
				{ 
					model.Scope.Value = dc.Scope;
					model.Scope.OriginalValue = model.Scope.Value;
				}
				// A null or empty document list is skipped like a null scalar, so an existing
				// model keeps its previous list. Otherwise a fresh node replaces the old one and
				// receives one StringValueNode per entry, in contract order.
				if (dc.PublicActiveEvaluationDocument != null && dc.PublicActiveEvaluationDocument.Count > 0)
				{
					model.PublicActiveEvaluationDocument.Value = new NodeBase<StringValueNode>();
					model.PublicActiveEvaluationDocument.OriginalValue = model.PublicActiveEvaluationDocument.Value;
					foreach (var c in dc.PublicActiveEvaluationDocument)
					{
						model.PublicActiveEvaluationDocument.Value.AddChildNode(new StringValueNode(c));
					}
				}
				if (dc.PrivateActiveEvaluationDocument != null && dc.PrivateActiveEvaluationDocument.Count > 0)
				{
					model.PrivateActiveEvaluationDocument.Value = new NodeBase<StringValueNode>();
					model.PrivateActiveEvaluationDocument.OriginalValue = model.PrivateActiveEvaluationDocument.Value;
					foreach (var c in dc.PrivateActiveEvaluationDocument)
					{
						model.PrivateActiveEvaluationDocument.Value.AddChildNode(new StringValueNode(c));
					}
				}
				model.HasAccessToPublicScope.Value = dc.HasAccessToPublicScope;
				model.HasAccessToPublicScope.OriginalValue = model.HasAccessToPublicScope.Value;
				model.HasAccessToPrivateScope.Value = dc.HasAccessToPrivateScope;
				model.HasAccessToPrivateScope.OriginalValue = model.HasAccessToPrivateScope.Value;
				if(dc.ForActivation != null)
				{ 
					model.ForActivation.Value = dc.ForActivation;
					model.ForActivation.OriginalValue = model.ForActivation.Value;
				}
				if(dc.ForDeletion != null)
				{ 
					model.ForDeletion.Value = dc.ForDeletion;
					model.ForDeletion.OriginalValue = model.ForDeletion.Value;
				}
				if(dc.StartIdx != null)
				{ 
					model.StartIdx.Value = dc.StartIdx;
					model.StartIdx.OriginalValue = model.StartIdx.Value;
				}
				if(dc.EndIdx != null)
				{ 
					model.EndIdx.Value = dc.EndIdx;
					model.EndIdx.OriginalValue = model.EndIdx.Value;
				}
				if (dc.OrderParam != null)
				{
					model.OrderParam.Value = dc.OrderParam;
					model.OrderParam.OriginalValue = model.OrderParam.Value;
				}
				if (dc.AllWords2Search != null)
				{
					model.AllWords2Search.Value = dc.AllWords2Search;
					model.AllWords2Search.OriginalValue = model.AllWords2Search.Value;
				}
			}

			return model;
		}
		/// <summary>
		/// Returns the list unchanged, possibly null, when dcs is null or empty. HasMoreChildNodes
		/// is therefore updated only when at least one contract arrives.
		/// </summary>
		public static NodeBase<CompanyEvaluationQuestionnaireSearchQueryParametersModelValueNode> Transform(NodeBase<CompanyEvaluationQuestionnaireSearchQueryParametersModelValueNode> list, CustomListDataContract<CompanyEvaluationQuestionnaireSearchQueryParametersDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<CompanyEvaluationQuestionnaireSearchQueryParametersModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// ToDictionary throws if the list already holds two nodes with the same
				// InternalUID. New models are added to this index as they are created. A repeated
				// InternalUID within dcs.Items then updates the earlier model instead of adding a
				// second node. For example, UIDs 5, 7, 5 on an empty list yield two nodes, and
				// node 5 carries the third contract's non-null values.
				var existingModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (var dc in dcs.Items)
				{
					if (!existingModels.ContainsKey(dc.InternalUID))
					{
						// The cast selects the single-item overload, and the null model makes it
						// build a new instance.
						var newModel = Transform((CompanyEvaluationQuestionnaireSearchQueryParametersModel)null, dc);
						list.AddChildNode(new CompanyEvaluationQuestionnaireSearchQueryParametersModelValueNode(newModel));
						existingModels.Add(dc.InternalUID, newModel);
					}
					else
					{
						// The existing model is mutated in place, so the return value can be
						// ignored.
						Transform(existingModels[dc.InternalUID], dc);
					}
				}
			}

			return list;
		}
	}
}
