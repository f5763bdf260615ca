/*
 * Converts received company evaluation search results between MVC models, whose fields are
 * wrappers with HasValue, Value and OriginalValue, and service data contracts, for single items
 * and for tree node lists. The model-to-contract overloads return null for null or childless
 * input. The contract-to-model overloads fill an existing model or list in place, or create one.
 * The list merge matches items by InternalUID, so repeated service pages update known rows and
 * append new ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using AlneDex.Services.Community.Contracts.SimpleQuestionnaire;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
    public static partial class SimpleQuestionnaireModelsAdapter
    {
        /// <summary>
        /// Returns null when model is null. Each field is copied only when its wrapper exists and
        /// HasValue is true, so unset fields keep the contract's defaults.
        /// </summary>
        public static ReceivedCompanyEvaluationInstanceSearchQueryResultSetDataContract Transform(ReceivedCompanyEvaluationInstanceSearchQueryResultSetModel model)
        {
            ReceivedCompanyEvaluationInstanceSearchQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new ReceivedCompanyEvaluationInstanceSearchQueryResultSetDataContract();
                if (model != null) dc.InternalUID = model.InternalUID;
                if ((model.Id != null) && (model.Id.HasValue)) dc.Id = model.Id.Value.Value;
                if ((model.UniqueIdentifier != null) && (model.UniqueIdentifier.HasValue)) dc.UniqueIdentifier = model.UniqueIdentifier.Value;
                if ((model.DocumentReference != null) && (model.DocumentReference.HasValue)) dc.DocumentReference = model.DocumentReference.Value;
                if ((model.RequestReference != null) && (model.RequestReference.HasValue)) dc.RequestReference = model.RequestReference.Value;
                if ((model.EvaluatorCompanyName != null) && (model.EvaluatorCompanyName.HasValue)) dc.EvaluatorCompanyName = model.EvaluatorCompanyName.Value;
                if ((model.EvaluationDocument != null) && (model.EvaluationDocument.HasValue)) dc.EvaluationDocument = model.EvaluationDocument.Value.Value;
                if ((model.LastChangeDate != null) && (model.LastChangeDate.HasValue)) dc.LastChangeDate = model.LastChangeDate.Value.Value;
                if ((model.PublishDate != null) && (model.PublishDate.HasValue)) dc.PublishDate = model.PublishDate.Value.Value;
                if ((model.EvaluatorCompany != null) && (model.EvaluatorCompany.HasValue)) dc.EvaluatorCompany = model.EvaluatorCompany.Value;
                if ((model.Side != null) && (model.Side.HasValue)) dc.Side = model.Side.Value.Value;
            }
            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when the node is null or has no children. Items keep
        /// ChildNodes order, and a child whose Value is null adds a null entry because the
        /// single-item overload returns null.
        /// </summary>
        public static CustomListDataContract<ReceivedCompanyEvaluationInstanceSearchQueryResultSetDataContract> Transform(NodeBase<ReceivedCompanyEvaluationInstanceSearchQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<ReceivedCompanyEvaluationInstanceSearchQueryResultSetDataContract> dcs = null;
            if ((models != null) && (models.HasChildNodes))
            {
                dcs = new CustomListDataContract<ReceivedCompanyEvaluationInstanceSearchQueryResultSetDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ReceivedCompanyEvaluationInstanceSearchQueryResultSetDataContract>();
                foreach (ReceivedCompanyEvaluationInstanceSearchQueryResultSetModelValueNode child in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(child.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// With a null dc the model comes back unchanged, which may be null. Otherwise a new model
        /// is made if needed and every field is overwritten, including with null contract values.
        /// </summary>
        public static ReceivedCompanyEvaluationInstanceSearchQueryResultSetModel Transform(ReceivedCompanyEvaluationInstanceSearchQueryResultSetModel model, ReceivedCompanyEvaluationInstanceSearchQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) model = new ReceivedCompanyEvaluationInstanceSearchQueryResultSetModel();
                model.InternalUID = dc.InternalUID;

                // Each wrapper is dereferenced without a null check, so this relies on the model's
                // wrapper properties already existing. Setting OriginalValue to the value just
                // loaded makes the field start out matching what the service sent.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;

                model.DocumentReference.Value = dc.DocumentReference;
                model.DocumentReference.OriginalValue = model.DocumentReference.Value;

                model.RequestReference.Value = dc.RequestReference;
                model.RequestReference.OriginalValue = model.RequestReference.Value;

                model.EvaluatorCompanyName.Value = dc.EvaluatorCompanyName;
                model.EvaluatorCompanyName.OriginalValue = model.EvaluatorCompanyName.Value;

                model.EvaluationDocument.Value = dc.EvaluationDocument;
                model.EvaluationDocument.OriginalValue = model.EvaluationDocument.Value;

                model.LastChangeDate.Value = dc.LastChangeDate;
                model.LastChangeDate.OriginalValue = model.LastChangeDate.Value;

                model.PublishDate.Value = dc.PublishDate;
                model.PublishDate.OriginalValue = model.PublishDate.Value;

                model.EvaluatorCompany.Value = dc.EvaluatorCompany;
                model.EvaluatorCompany.OriginalValue = model.EvaluatorCompany.Value;

                model.Side.Value = dc.Side;
                model.Side.OriginalValue = model.Side.Value;
            }
            return model;
        }

        /// <summary>
        /// Merges a page of contracts into the node list by InternalUID and never removes nodes.
        /// Example: the list holds A and B, and dcs holds B, C, C. B is updated in place, C is
        /// appended once and then overwritten by the second C, and A is kept.
        /// </summary>
        public static NodeBase<ReceivedCompanyEvaluationInstanceSearchQueryResultSetModelValueNode> Transform(NodeBase<ReceivedCompanyEvaluationInstanceSearchQueryResultSetModelValueNode> list, CustomListDataContract<ReceivedCompanyEvaluationInstanceSearchQueryResultSetDataContract> dcs)
        {
            // A null or empty dcs returns the list untouched, possibly null, and leaves
            // HasMoreChildNodes at its old value.
            if ((dcs != null) && (dcs.Count > 0))
            {
                if (list == null) list = new NodeBase<ReceivedCompanyEvaluationInstanceSearchQueryResultSetModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the existing nodes' models by InternalUID. ToDictionary throws
                // ArgumentException if two existing nodes share an InternalUID.
                Dictionary<Guid, ReceivedCompanyEvaluationInstanceSearchQueryResultSetModel> dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (ReceivedCompanyEvaluationInstanceSearchQueryResultSetDataContract dc in dcs.Items)
                {
                    if (!dictionary.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new ReceivedCompanyEvaluationInstanceSearchQueryResultSetModelValueNode(model));
                        // Registering the new model here means a later contract with the same
                        // InternalUID in this batch updates it instead of adding a second node.
                        dictionary.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // An existing model is updated in place, so the node keeps its position in
                        // the list.
                        Transform(dictionary[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
    }
}
