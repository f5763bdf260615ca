/*
 * Converts search-filter models from the MVC layer into the service data-contract shape. The
 * single-model overload builds a new contract and copies the filter, paging and ordering values
 * across. The tree overload walks a node's children and passes each child's value through the
 * single-model overload, collecting the results in a list contract. Neither overload keeps any
 * state, so they can be called in any order.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.SimpleQuestionnaire;

namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
    public static partial class SimpleQuestionnaireModelsAdapter
    {
        /// <summary>
        /// Returns null for a null model, so callers must be ready to receive a null contract.
        /// </summary>
        public static CompanyEvaluationInstanceSearchQueryParametersDataContract Transform(CompanyEvaluationInstanceSearchQueryParametersModel model)
        {
            CompanyEvaluationInstanceSearchQueryParametersDataContract result = null;

            if (model != null)
            {
                result = new CompanyEvaluationInstanceSearchQueryParametersDataContract();

                if (model != null)
                {
                    // InternalUID is copied as it is, without the has-value check that each later
                    // property gets.
                    result.InternalUID = model.InternalUID;
                }

                // Each optional filter is written only when the model holds a value. Otherwise the
                // contract property keeps whatever its own construction left there, so an absent
                // filter is never forced to zero or a minimum date. For example, a model with only
                // PublishDateStart set yields a contract whose other date fields are untouched.
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    result.UniqueIdentifier = model.UniqueIdentifier.Value;
                }
                if (model.EvaluatorCompany != null && model.EvaluatorCompany.HasValue)
                {
                    result.EvaluatorCompany = model.EvaluatorCompany.Value;
                }
                if (model.DocumentReference != null && model.DocumentReference.HasValue)
                {
                    result.DocumentReference = model.DocumentReference.Value;
                }
                if (model.RequestReference != null && model.RequestReference.HasValue)
                {
                    result.RequestReference = model.RequestReference.Value;
                }
                if (model.EvaluatedCompanyName != null && model.EvaluatedCompanyName.HasValue)
                {
                    result.EvaluatedCompanyName = model.EvaluatedCompanyName.Value;
                }
                if (model.EvaluationDocument != null && model.EvaluationDocument.HasValue)
                {
                    result.EvaluationDocument = model.EvaluationDocument.Value;
                }
                if (model.PublishDateStart != null && model.PublishDateStart.HasValue)
                {
                    result.PublishDateStart = model.PublishDateStart.Value;
                }
                if (model.PublishDateEnd != null && model.PublishDateEnd.HasValue)
                {
                    result.PublishDateEnd = model.PublishDateEnd.Value;
                }
                if (model.LastChangeDateStart != null && model.LastChangeDateStart.HasValue)
                {
                    result.LastChangeDateStart = model.LastChangeDateStart.Value;
                }
                if (model.LastChangeDateEnd != null && model.LastChangeDateEnd.HasValue)
                {
                    result.LastChangeDateEnd = model.LastChangeDateEnd.Value;
                }
                if (model.State != null && model.State.HasValue)
                {
                    result.State = model.State.Value;
                }
                if (model.Side != null && model.Side.HasValue)
                {
                    result.Side = model.Side.Value;
                }
                if (model.AllWords2Search != null && model.AllWords2Search.HasValue)
                {
                    result.AllWords2Search = model.AllWords2Search.Value;
                }
                // StartIdx and EndIdx pass through unchanged; nothing here checks that start comes
                // before end or that either is non-negative.
                if (model.StartIdx != null && model.StartIdx.HasValue)
                {
                    result.StartIdx = model.StartIdx.Value;
                }
                if (model.EndIdx != null && model.EndIdx.HasValue)
                {
                    result.EndIdx = model.EndIdx.Value;
                }
                if (model.OrderParam != null && model.OrderParam.HasValue)
                {
                    result.OrderParam = model.OrderParam.Value;
                }
            }
            return result;
        }

        /// <summary>
        /// Returns null, not an empty list, both when the node is null and when it has no children,
        /// so the caller sees a missing tree and an empty tree the same way.
        /// </summary>
        public static CustomListDataContract<CompanyEvaluationInstanceSearchQueryParametersDataContract> Transform(NodeBase<CompanyEvaluationInstanceSearchQueryParametersModelValueNode> models)
        {
            CustomListDataContract<CompanyEvaluationInstanceSearchQueryParametersDataContract> result = null;

            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<CompanyEvaluationInstanceSearchQueryParametersDataContract>();
                // Items is assigned before any Add, so the loop always has a list to add to.
                result.Items = new CustomList<CompanyEvaluationInstanceSearchQueryParametersDataContract>();
                foreach (CompanyEvaluationInstanceSearchQueryParametersModelValueNode model in models.ChildNodes)
                {
                    // A child whose Value is null goes through the single-model overload and adds
                    // a null entry, so the list keeps one item per child, in enumeration order.
                    // For example, three children whose middle value is null give [contract, null,
                    // contract].
                    result.Items.Add(Transform(model.Value));
                }
            }
            return result;
        }
    }
}
