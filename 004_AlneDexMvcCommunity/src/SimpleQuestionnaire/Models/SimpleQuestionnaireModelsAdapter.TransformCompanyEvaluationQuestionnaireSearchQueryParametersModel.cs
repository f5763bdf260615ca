/*
 * Converts the MVC search-parameter model for company evaluation questionnaires into the service
 * data contract, either for one model or for every child node of a tree. The single-model overload
 * copies only the fields that report a value, so criteria that were not supplied keep the
 * contract's initial values. The tree overload calls the single-model overload once per child node
 * and collects the results in enumeration order.
 */
using Fenlalio.CommonLibrary.SOA;

using AlneDex.Services.Community.Contracts.SimpleQuestionnaire;

namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
	public static partial class SimpleQuestionnaireModelsAdapter
    {
		/// <summary>
		/// Returns null for a null model. Each optional field is copied only when it is non-null
		/// and its HasValue is true; otherwise the matching contract property keeps whatever a
		/// freshly constructed contract holds.
		/// </summary>
		public static CompanyEvaluationQuestionnaireSearchQueryParametersDataContract Transform(CompanyEvaluationQuestionnaireSearchQueryParametersModel model)
		{
			CompanyEvaluationQuestionnaireSearchQueryParametersDataContract dataContract = null;

			if (model != null)
			{
				dataContract = new CompanyEvaluationQuestionnaireSearchQueryParametersDataContract();

				if (model != null)
				{
					// InternalUID is copied without any HasValue test, so it is set whatever the
					// model holds.
					dataContract.InternalUID = model.InternalUID;
				}

				if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
				{
					dataContract.UniqueIdentifier = model.UniqueIdentifier.Value;
				}

				if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue)
				{
					dataContract.OwnerCompanyCode = model.OwnerCompanyCode.Value;
				}

				if (model.Reference != null && model.Reference.HasValue)
				{
					dataContract.Reference = model.Reference.Value;
				}

				if (model.Description != null && model.Description.HasValue)
				{
					dataContract.Description = model.Description.Value;
				}

				if (model.EvaluationDocument != null && model.EvaluationDocument.HasValue)
				{
					// Two Value reads are needed here: the field's Value itself exposes a Value,
					// and that inner value is what the contract property stores.
					dataContract.EvaluationDocument = model.EvaluationDocument.Value.Value;
				}

				if (model.EvaluationSide != null && model.EvaluationSide.HasValue)
				{
					dataContract.EvaluationSide = model.EvaluationSide.Value.Value;
				}

				if (model.State != null && model.State.HasValue)
				{
					dataContract.State = model.State.Value.Value;
				}

				if (model.CreateDateFrom != null && model.CreateDateFrom.HasValue)
				{
					dataContract.CreateDateFrom = model.CreateDateFrom.Value;
				}

				if (model.CreateDateTo != null && model.CreateDateTo.HasValue)
				{
					dataContract.CreateDateTo = model.CreateDateTo.Value;
				}

				if (model.Scope != null && model.Scope.HasValue)
				{
					dataContract.Scope = model.Scope.Value.Value;
				}

				if (model.PublicActiveEvaluationDocument != null && model.PublicActiveEvaluationDocument.HasValue)
				{
					// The list-valued field is flattened with ToValueList and wrapped in a new
					// StringListDataRecord before being assigned to the contract.
					dataContract.PublicActiveEvaluationDocument = new Fenlalio.CommonLibrary.Collections.StringListDataRecord(model.PublicActiveEvaluationDocument.ToValueList());
				}

				if (model.PrivateActiveEvaluationDocument != null && model.PrivateActiveEvaluationDocument.HasValue)
				{
					dataContract.PrivateActiveEvaluationDocument = new Fenlalio.CommonLibrary.Collections.StringListDataRecord(model.PrivateActiveEvaluationDocument.ToValueList());
				}

				if (model.HasAccessToPublicScope != null && model.HasAccessToPublicScope.HasValue)
				{
					dataContract.HasAccessToPublicScope = model.HasAccessToPublicScope.Value.Value;
				}

				if (model.HasAccessToPrivateScope != null && model.HasAccessToPrivateScope.HasValue)
				{
					dataContract.HasAccessToPrivateScope = model.HasAccessToPrivateScope.Value.Value;
				}

				if (model.ForActivation != null && model.ForActivation.HasValue)
				{
					dataContract.ForActivation = model.ForActivation.Value;
				}

				if (model.ForDeletion != null && model.ForDeletion.HasValue)
				{
					dataContract.ForDeletion = model.ForDeletion.Value;
				}

				// StartIdx and EndIdx are passed through unchanged, with no range or ordering
				// check, so StartIdx 20 with EndIdx 10 reaches the contract as given.
				if (model.StartIdx != null && model.StartIdx.HasValue)
				{
					dataContract.StartIdx = model.StartIdx.Value;
				}

				if (model.EndIdx != null && model.EndIdx.HasValue)
				{
					dataContract.EndIdx = model.EndIdx.Value;
				}

				if (model.OrderParam != null && model.OrderParam.HasValue)
				{
					dataContract.OrderParam = model.OrderParam.Value.Value;
				}

				if (model.AllWords2Search != null && model.AllWords2Search.HasValue)
				{
					dataContract.AllWords2Search = model.AllWords2Search.Value;
				}
			}

			return dataContract;
		}

		/// <summary>
		/// Returns null, not an empty list, when the node is null or has no child nodes, so callers
		/// must handle null for an empty tree.
		/// </summary>
		public static CustomListDataContract<CompanyEvaluationQuestionnaireSearchQueryParametersDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyEvaluationQuestionnaireSearchQueryParametersModelValueNode> models)
		{
			CustomListDataContract<CompanyEvaluationQuestionnaireSearchQueryParametersDataContract> result = null;

			if (models != null && models.HasChildNodes)
			{
				result = new CustomListDataContract<CompanyEvaluationQuestionnaireSearchQueryParametersDataContract>();
				result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompanyEvaluationQuestionnaireSearchQueryParametersDataContract>();

				foreach (CompanyEvaluationQuestionnaireSearchQueryParametersModelValueNode node in models.ChildNodes)
				{
					// Each child adds exactly one item, and a child whose Value is null adds a
					// null item, so the list length equals the child count.
					result.Items.Add(Transform(node.Value));
				}
			}

			return result;
		}
    }
}
