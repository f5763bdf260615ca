/*
 * Maps query parameters between service data contracts and MVC models that wrap each field with a
 * current value and an original value. The first pair of overloads loads
 * check-if-reference-is-valid parameters from contracts into models, and the list overload merges
 * contracts into an existing tree node keyed by InternalUID by calling the single-item overload
 * for each entry. The second pair goes the other way for received-evaluation search parameters,
 * and the node overload calls the single-model overload for each child node.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using AlneDex.Services.Community.Contracts.SimpleQuestionnaire;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
    public static partial class SimpleQuestionnaireModelsAdapter
    {
        /// <summary>
        /// Fills the given model from the contract, or builds a new one when model is null, and
        /// returns it; each field's OriginalValue is set to the value just loaded. The wrapped
        /// properties are written without null checks, so the model must expose them as non-null
        /// objects.
        /// </summary>
        public static CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryParametersModel Transform(CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryParametersModel model,
        CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryParametersDataContract dc)
        {
            // A null contract leaves the model untouched, so the result is null when both
            // arguments are null.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryParametersModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Reference.Value = dc.Reference;
                model.Reference.OriginalValue = model.Reference.Value;

                model.OwnerCompany.Value = dc.OwnerCompany;
                model.OwnerCompany.OriginalValue = model.OwnerCompany.Value;

                model.Scope.Value = dc.Scope;
                model.Scope.OriginalValue = model.Scope.Value;

                // When the contract has no UniqueIdentifier, a reused model keeps whatever
                // UniqueIdentifier it already had instead of being cleared.
                if(dc.UniqueIdentifier != null)
                {
                    model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                    model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                }
            }
        	return model;
        }
        /// <summary>
        /// Merges contracts into the node's children by InternalUID: known items are updated in
        /// place and unknown ones are appended. A null or empty contract list returns the node
        /// unchanged, leaving HasMoreChildNodes as it was.
        /// </summary>
        public static NodeBase< CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryParametersModelValueNode> Transform(NodeBase<CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryParametersModelValueNode> list, CustomListDataContract<CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryParametersModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // ToDictionary throws if two existing children share an InternalUID, so the node's
                // children must already be unique by that key.
                Dictionary<Guid, CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryParametersModel> dc = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryParametersModel mod;
                foreach ( CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryParametersDataContract d in dcs.Items)
                {
                    // Example: the node holds A and the contracts are A, B, B; A is updated in
                    // place, the first B adds a node, and the second B updates that same new
                    // model.
                    if (!dc.ContainsKey(d.InternalUID))
                    {
                        mod = Transform(null, d);
                        list.AddChildNode(new CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryParametersModelValueNode(mod));
                        // Registering the new model keeps a repeated InternalUID later in the same
                        // batch from adding a second node.
                        dc.Add(d.InternalUID, mod);
                    }
                    else
                    {
                        Transform(dc[d.InternalUID], d);
                    }
                }
            }
            return list;     	
        }  public static ReceivedCompanyEvaluationInstanceSearchQueryParametersDataContract Transform(ReceivedCompanyEvaluationInstanceSearchQueryParametersModel model)
        {
            ReceivedCompanyEvaluationInstanceSearchQueryParametersDataContract dc = null;
            if (model != null)
            {
                dc = new ReceivedCompanyEvaluationInstanceSearchQueryParametersDataContract();
                if (model is ReceivedCompanyEvaluationInstanceSearchQueryParametersModel)
                {
                    dc.InternalUID = (model as ReceivedCompanyEvaluationInstanceSearchQueryParametersModel).InternalUID;
                }
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    dc.UniqueIdentifier = model.UniqueIdentifier.Value;
                }
                if (model.EvaluatedCompany != null && model.EvaluatedCompany.HasValue)
                {
                    dc.EvaluatedCompany = model.EvaluatedCompany.Value;
                }
                if (model.DocumentReference != null && model.DocumentReference.HasValue)
                {
                    dc.DocumentReference = model.DocumentReference.Value;
                }
                if (model.RequestReference != null && model.RequestReference.HasValue)
                {
                    dc.RequestReference = model.RequestReference.Value;
                }
                if (model.EvaluatedCompanyName != null && model.EvaluatedCompanyName.HasValue)
                {
                    dc.EvaluatedCompanyName = model.EvaluatedCompanyName.Value;
                }
                if (model.EvaluationDocument != null && model.EvaluationDocument.HasValue)
                {
                    // The wrapper's value is unwrapped a second time here and for Side and
                    // OrderParam, with only the outer wrapper's HasValue checked.
                    dc.EvaluationDocument = model.EvaluationDocument.Value.Value;
                }
                if (model.PublishDateStart != null && model.PublishDateStart.HasValue)
                {
                    dc.PublishDateStart = model.PublishDateStart.Value;
                }
                if (model.PublishDateEnd != null && model.PublishDateEnd.HasValue)
                {
                    dc.PublishDateEnd = model.PublishDateEnd.Value;
                }
                if (model.LastChangeDateStart != null && model.LastChangeDateStart.HasValue)
                {
                    dc.LastChangeDateStart = model.LastChangeDateStart.Value;
                }
                if (model.LastChangeDateEnd != null && model.LastChangeDateEnd.HasValue)
                {
                    dc.LastChangeDateEnd = model.LastChangeDateEnd.Value;
                }
                if (model.Side != null && model.Side.HasValue)
                {
                    dc.Side = model.Side.Value.Value;
                }
                if (model.AllWords2Search != null && model.AllWords2Search.HasValue)
                {
                    dc.AllWords2Search = model.AllWords2Search.Value;
                }
                // The paging bounds pass through only when set, so an unset StartIdx or EndIdx is
                // left for the service's defaults.
                if (model.StartIdx != null && model.StartIdx.HasValue)
                {
                    dc.StartIdx = model.StartIdx.Value;
                }
                if (model.EndIdx != null && model.EndIdx.HasValue)
                {
                    dc.EndIdx = model.EndIdx.Value;
                }
                if (model.OrderParam != null && model.OrderParam.HasValue)
                {
                    dc.OrderParam = model.OrderParam.Value.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// Converts each child node's model in order. A null node or one with no children yields
        /// null rather than an empty list, and HasMoreEntities is not set.
        /// </summary>
        public static CustomListDataContract<ReceivedCompanyEvaluationInstanceSearchQueryParametersDataContract> Transform(NodeBase<ReceivedCompanyEvaluationInstanceSearchQueryParametersModelValueNode> models)
        {
            CustomListDataContract<ReceivedCompanyEvaluationInstanceSearchQueryParametersDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<ReceivedCompanyEvaluationInstanceSearchQueryParametersDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ReceivedCompanyEvaluationInstanceSearchQueryParametersDataContract>();
                foreach (ReceivedCompanyEvaluationInstanceSearchQueryParametersModelValueNode node in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(node.Value));
                }
            }
            return dcs;
        }
    }
}
