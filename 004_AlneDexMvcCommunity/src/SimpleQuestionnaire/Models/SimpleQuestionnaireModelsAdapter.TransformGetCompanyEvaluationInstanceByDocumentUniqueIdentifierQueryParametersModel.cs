/*
 * Converts questionnaire query parameters and query result rows from MVC models to service data
 * contracts, and converts query parameters back from contracts to models. The model-to-contract
 * overloads copy each field whose wrapper is present and has a value, and the node-to-list
 * overloads run the single-item conversion on every child node. The contract-to-model overloads
 * merge into existing objects. Single items set both Value and OriginalValue, and the list
 * overload matches incoming contracts to existing child nodes by InternalUID, updating matches in
 * place and appending new nodes for the rest. Null or empty input makes the contract-building
 * overloads return null, while the merge overloads return their target argument as passed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
    public static partial class SimpleQuestionnaireModelsAdapter
    {
        #region Transformation to SimpleQuestionnaire.GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryParametersDataContract

       
        /// <summary>
        /// Transformation to SimpleQuestionnaire.GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryParametersDataContract.
        /// </summary>
        /// <param name="model">GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryParametersModel model</param>
        /// <returns>SimpleQuestionnaire.GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryParametersDataContract</returns>
        public static global::AlneDex.Services.Community.Contracts.SimpleQuestionnaire.GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryParametersDataContract Transform(GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryParametersModel model)
        {
            // Starts as null so that a null model gives a null contract rather than an empty one.
            var contract = (AlneDex.Services.Community.Contracts.SimpleQuestionnaire.GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryParametersDataContract)null;
            if (model != null)
            {
                contract = new global::AlneDex.Services.Community.Contracts.SimpleQuestionnaire.GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryParametersDataContract();
                if (model != null)
                {
                    // InternalUID is copied without any HasValue check, carrying the identity that
                    // the list merge further down matches on.
                    contract.InternalUID = model.InternalUID;
                }

                // A field is copied only when its wrapper exists and reports a value; otherwise
                // the contract field keeps the default it got when the contract was constructed.
                if (model.DocumentUniqueIdentifier != null && model.DocumentUniqueIdentifier.HasValue)
                {
                    contract.DocumentUniqueIdentifier = model.DocumentUniqueIdentifier.Value;
                }

                if (model.EvaluatorCompany != null && model.EvaluatorCompany.HasValue)
                {
                    contract.EvaluatorCompany = model.EvaluatorCompany.Value;
                }

                if (model.EvaluatedCompany != null && model.EvaluatedCompany.HasValue)
                {
                    contract.EvaluatedCompany = model.EvaluatedCompany.Value;
                }

                if (model.StartIdx != null && model.StartIdx.HasValue)
                {
                    contract.StartIdx = model.StartIdx.Value;
                }

                if (model.EndIdx != null && model.EndIdx.HasValue)
                {
                    contract.EndIdx = model.EndIdx.Value;
                }

                if (model.OrderParam != null && model.OrderParam.HasValue)
                {
                    contract.OrderParam = model.OrderParam.Value;
                }

            }
            return contract;
        }

        /// <summary>
        /// Transformation to SimpleQuestionnaire.GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryParametersDataContract.
        /// </summary>
        /// <param name="models">GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryParametersModelValueNode models</param>
        /// <returns>CustomListDataContract<SimpleQuestionnaire.GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryParametersDataContract></returns>
        public static CustomListDataContract<global::AlneDex.Services.Community.Contracts.SimpleQuestionnaire.GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryParametersDataContract> Transform(NodeBase<GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryParametersModelValueNode> models)
        {
            var customList = (CustomListDataContract<global::AlneDex.Services.Community.Contracts.SimpleQuestionnaire.GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryParametersDataContract>)null;
			// A null node or a node with no children gives null, not an empty list, so callers
			// must handle a null result.
			if (models!= null && models.HasChildNodes)
            {
				customList = new CustomListDataContract<global::AlneDex.Services.Community.Contracts.SimpleQuestionnaire.GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryParametersDataContract>();
                customList.Items = new CustomList<global::AlneDex.Services.Community.Contracts.SimpleQuestionnaire.GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryParametersDataContract>();
                // Items keep the child-node order, and each child's Value goes through the
                // single-model overload above.
                foreach (var valueNode in models.ChildNodes)
                    customList.Items.Add(Transform(valueNode.Value));

            }

            return customList;
        }
        #endregion

        #region Transform to Mvc
				
        /// <summary>
        /// Transforms to Mvc GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryParametersModel.
        /// </summary>
        /// <param name="model">GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryParametersModel</param>
        /// <param name="dc">SimpleQuestionnaire.GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryParametersDataContract</param>
        /// <returns>GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryParametersModel</returns>
        public static GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryParametersModel Transform(GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryParametersModel model, global::AlneDex.Services.Community.Contracts.SimpleQuestionnaire.GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryParametersDataContract dc)
        {
            // A null contract leaves the model untouched and returns it as passed, which may
            // itself be null.
            if (dc != null)
            {
                // When there is no target, a fresh model is created; the list merge relies on this
                // by passing null for contracts it has not seen.
                if (model == null)
                {
                    model = new GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryParametersModel();
                }
                // InternalUID is always overwritten, so a merged model takes on the contract's
                // identity.
                model.InternalUID = dc.InternalUID;
                if (dc.DocumentUniqueIdentifier != null)
                {
                    // Value and OriginalValue get the same value, so a field filled from the
                    // service starts out equal to its baseline, and only a later change to Value
                    // makes the two differ.
                    model.DocumentUniqueIdentifier.Value = dc.DocumentUniqueIdentifier;
                    model.DocumentUniqueIdentifier.OriginalValue = model.DocumentUniqueIdentifier.Value;
                }

                if (dc.EvaluatorCompany != null)
                {
                    model.EvaluatorCompany.Value = dc.EvaluatorCompany;
                    model.EvaluatorCompany.OriginalValue = model.EvaluatorCompany.Value;
                }

                if (dc.EvaluatedCompany != null)
                {
                    model.EvaluatedCompany.Value = dc.EvaluatedCompany;
                    model.EvaluatedCompany.OriginalValue = model.EvaluatedCompany.Value;
                }

                // StartIdx and EndIdx are copied independently, and nothing here checks one
                // against the other.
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
        /// Transforms to Mvc GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryParametersModel.
        /// </summary>
        /// <param name="list">NodeBase<GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryParametersModelValueNode></param>
        /// <param name="dcs">CustomListDataContract<SimpleQuestionnaire.GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryParametersDataContract></param>
        /// <returns>NodeBase<GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryParametersModelValueNode></returns>
        public static NodeBase<GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryParametersModelValueNode> Transform(NodeBase<GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryParametersModelValueNode> list, CustomListDataContract<global::AlneDex.Services.Community.Contracts.SimpleQuestionnaire.GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryParametersDataContract> dcs)
        {
            // A null or empty contract list returns the target as passed, so an existing list
            // keeps its nodes and its HasMoreChildNodes flag unchanged.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    // A newly created target has no children yet, so every incoming contract
                    // becomes a new node.
                    list = new NodeBase<GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryParametersModelValueNode>();
                }
                // The paging flag is taken from the contract list on every non-empty merge,
                // replacing the node's earlier value.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the existing child nodes by InternalUID. ToDictionary throws if two
                // existing nodes share an identifier, so the target must hold unique InternalUIDs.
                Dictionary<Guid, GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryParametersModel> dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    // Example: the existing nodes are A and B, and the incoming contracts are B,
                    // C, C. B is updated in place, the first C is appended as a new node, and the
                    // second C updates that new node instead of adding a duplicate.
                    if (!(dictionary.ContainsKey(dc.InternalUID)))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryParametersModelValueNode(model));
                        // Registering the new model here sends a repeated InternalUID later in the
                        // same contract list to the update branch, which also keeps Dictionary.Add
                        // from meeting an existing key.
                        dictionary.Add(dc.InternalUID, model);
                    }

                    else
                    {
                        // The existing model is updated in place, so its node keeps its position
                        // and the return value does not need to be stored.
                        Transform(dictionary[dc.InternalUID], dc);
                    }
                }

            }
            // Existing nodes with no matching contract stay in the list; the merge only adds and
            // updates, and never removes.
            return list;
        }
        #endregion


        #region Transformation to SimpleQuestionnaire.GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryResultSetDataContract

       
        /// <summary>
        /// Transformation to SimpleQuestionnaire.GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryResultSetDataContract.
        /// </summary>
        /// <param name="model">GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryResultSetModel model</param>
        /// <returns>SimpleQuestionnaire.GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryResultSetDataContract</returns>
        public static global::AlneDex.Services.Community.Contracts.SimpleQuestionnaire.GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryResultSetDataContract Transform(GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryResultSetModel model)
        {
            // Same rule as the parameters conversion: a null model gives a null contract.
            var contract = (AlneDex.Services.Community.Contracts.SimpleQuestionnaire.GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryResultSetDataContract)null;
            if (model != null)
            {
                contract = new global::AlneDex.Services.Community.Contracts.SimpleQuestionnaire.GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryResultSetDataContract();
                if (model != null)
                {
                    contract.InternalUID = model.InternalUID;
                }

                if (model.Id != null && model.Id.HasValue)
                {
                    // Id, EvaluationDocument, LastChangeDate, PublishDate and State are unwrapped
                    // twice, taking the inner Value of the wrapper's value. The remaining fields
                    // take the wrapper's Value directly.
                    contract.Id = model.Id.Value.Value;
                }

                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    contract.UniqueIdentifier = model.UniqueIdentifier.Value;
                }

                if (model.DocumentReference != null && model.DocumentReference.HasValue)
                {
                    contract.DocumentReference = model.DocumentReference.Value;
                }

                if (model.RequestReference != null && model.RequestReference.HasValue)
                {
                    contract.RequestReference = model.RequestReference.Value;
                }

                if (model.EvaluatedCompanyName != null && model.EvaluatedCompanyName.HasValue)
                {
                    contract.EvaluatedCompanyName = model.EvaluatedCompanyName.Value;
                }

                if (model.EvaluationDocument != null && model.EvaluationDocument.HasValue)
                {
                    contract.EvaluationDocument = model.EvaluationDocument.Value.Value;
                }

                if (model.LastChangeDate != null && model.LastChangeDate.HasValue)
                {
                    contract.LastChangeDate = model.LastChangeDate.Value.Value;
                }

                if (model.PublishDate != null && model.PublishDate.HasValue)
                {
                    contract.PublishDate = model.PublishDate.Value.Value;
                }

                if (model.State != null && model.State.HasValue)
                {
                    contract.State = model.State.Value.Value;
                }

                if (model.EvaluatedCompany != null && model.EvaluatedCompany.HasValue)
                {
                    contract.EvaluatedCompany = model.EvaluatedCompany.Value;
                }

            }
            return contract;
        }

        /// <summary>
        /// Transformation to SimpleQuestionnaire.GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryResultSetDataContract.
        /// </summary>
        /// <param name="models">GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryResultSetModelValueNode models</param>
        /// <returns>CustomListDataContract<SimpleQuestionnaire.GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryResultSetDataContract></returns>
        public static CustomListDataContract<global::AlneDex.Services.Community.Contracts.SimpleQuestionnaire.GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryResultSetDataContract> Transform(NodeBase<GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryResultSetModelValueNode> models)
        {
            var customList = (CustomListDataContract<global::AlneDex.Services.Community.Contracts.SimpleQuestionnaire.GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryResultSetDataContract>)null;
			// As with the parameters list, a node with no children gives null rather than an empty
			// list.
			if (models!= null && models.HasChildNodes)
            {
				customList = new CustomListDataContract<global::AlneDex.Services.Community.Contracts.SimpleQuestionnaire.GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryResultSetDataContract>();
                customList.Items = new CustomList<global::AlneDex.Services.Community.Contracts.SimpleQuestionnaire.GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryResultSetDataContract>();
                // Each child is converted on its own, and duplicate InternalUIDs are passed
                // through as separate items, unlike the contract-to-model merge, which folds them
                // together.
                foreach (var valueNode in models.ChildNodes)
                    customList.Items.Add(Transform(valueNode.Value));

            }

            return customList;
        }
        #endregion


    }
}
