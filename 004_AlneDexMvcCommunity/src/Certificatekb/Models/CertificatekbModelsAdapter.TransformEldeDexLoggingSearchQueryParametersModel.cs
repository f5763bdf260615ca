/*
 * Converts logging search query parameters between the MVC model and the SOA data contract, in
 * both directions, for single items and for lists. Each model field is a wrapper with Value,
 * OriginalValue and HasValue. Model to contract copies only the wrappers that exist and report
 * HasValue, so unset filters are left as the new contract has them. Contract to model fills an
 * existing or new model and sets each OriginalValue to the copied Value. Converting a contract
 * list into a model tree merges by InternalUID: known entries are updated in place and unknown
 * ones are appended as child nodes.
 */
using System.Collections.Generic;
using System.Linq;
using AlneDex.Mvc.Community.Certificatekb.Models;
using AlneDex.Services.Community.Contracts.Certificatekb;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Certificatekb.Models
{
    /// <summary>
    /// Main class for transform MVC models to SOA contracts and other way around.
    /// </summary>
    public static partial class CertificatekbModelsAdapter
    {
        /// <summary>
        /// Returns null for a null model. Otherwise it builds a new contract and fills each
        /// optional filter only when its wrapper is non-null and HasValue is true.
        /// </summary>
        public static EldeDexLoggingSearchQueryParametersDataContract Transform(
            EldeDexLoggingSearchQueryParametersModel model)
        {
            EldeDexLoggingSearchQueryParametersDataContract dc = null;

            if (model != null)
            {
                dc = new EldeDexLoggingSearchQueryParametersDataContract();
                // InternalUID has no HasValue guard, so the contract always carries the model's
                // identifier, even an empty one.
                if (model != null) dc.InternalUID = model.InternalUID;
                if ((model.UserDisplayName != null) && (model.UserDisplayName.HasValue)) 
                {
                    dc.UserDisplayName = model.UserDisplayName.Value;
                }
                if ((model.Usercode != null) && (model.Usercode.HasValue)) 
                {
                    dc.Usercode = model.Usercode.Value;
                }
                if ((model.DocumentReference != null) && (model.DocumentReference.HasValue)) 
                {
                    dc.DocumentReference = model.DocumentReference.Value;
                }
                if ((model.DocumentUniqueIdentifier != null) && (model.DocumentUniqueIdentifier.HasValue)) 
                {
                    dc.DocumentUniqueIdentifier = model.DocumentUniqueIdentifier.Value;
                }
                if ((model.DocumentType != null) && (model.DocumentType.HasValue)) {
                    // This wrapper's Value is itself nullable, so a second .Value unwraps it to
                    // the contract's type.
                    dc.DocumentType = model.DocumentType.Value.Value;
                }
                if ((model.ActionType != null) && (model.ActionType.HasValue)) {
                    dc.ActionType = model.ActionType.Value.Value;
                }
                if ((model.ActionDescription != null) && (model.ActionDescription.HasValue)) 
                {
                    dc.ActionDescription = model.ActionDescription.Value;
                }
                if ((model.LogDateFrom != null) && (model.LogDateFrom.HasValue)) 
                {
                    dc.LogDateFrom = model.LogDateFrom.Value;
                }
                if ((model.LogDateTo != null) && (model.LogDateTo.HasValue)) 
                {
                    dc.LogDateTo = model.LogDateTo.Value;
                }
                if ((model.StartIdx != null) && (model.StartIdx.HasValue)) 
                {
                    dc.StartIdx = model.StartIdx.Value;
                }
                if ((model.EndIdx != null) && (model.EndIdx.HasValue)) 
                {
                    dc.EndIdx = model.EndIdx.Value;
                }
                // As with DocumentType and ActionType, the wrapped nullable is unwrapped twice.
                if ((model.OrderParam != null) && (model.OrderParam.HasValue)) {
                    dc.OrderParam = model.OrderParam.Value.Value;
                }
                if ((model.AllWords2Search != null) && (model.AllWords2Search.HasValue)) 
                {
                    dc.AllWords2Search = model.AllWords2Search.Value;
                }
            }

            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when the tree is null or has no child nodes. Otherwise
        /// each child's Value is converted in tree order through the single-item overload, so a
        /// node whose Value is null adds a null entry.
        /// </summary>
        public static CustomListDataContract<EldeDexLoggingSearchQueryParametersDataContract> Transform(
            NodeBase<EldeDexLoggingSearchQueryParametersModelValueNode> models)
        {
            CustomListDataContract<EldeDexLoggingSearchQueryParametersDataContract> dcs = null;

            if ((models != null) && (models.HasChildNodes))
            {
                dcs = new CustomListDataContract<EldeDexLoggingSearchQueryParametersDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<EldeDexLoggingSearchQueryParametersDataContract>();

                foreach (EldeDexLoggingSearchQueryParametersModelValueNode node in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(node.Value));
                }

            }

            return dcs;
        }

        /// <summary>
        /// Returns the model unchanged, possibly null, when the contract is null. Otherwise a null
        /// model is replaced by a new one, and that model is returned.
        /// </summary>
        public static EldeDexLoggingSearchQueryParametersModel Transform(
            EldeDexLoggingSearchQueryParametersModel model,
            EldeDexLoggingSearchQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new EldeDexLoggingSearchQueryParametersModel();
                }

                // InternalUID is always overwritten, so an existing model takes the contract's
                // identity.
                if (model != null) model.InternalUID = dc.InternalUID;
                // Reference-typed fields are tested for null and nullable value fields for
                // HasValue. A missing contract value leaves the model's current Value and
                // OriginalValue untouched, so calling this on an existing model merges rather than
                // resets.
                if (dc.UserDisplayName != null) 
                {
                    model.UserDisplayName.Value = dc.UserDisplayName;
                    // Copying Value into OriginalValue makes the two agree for every field set
                    // from the contract.
                    model.UserDisplayName.OriginalValue = model.UserDisplayName.Value;
                }
                if (dc.Usercode != null) 
                {
                    model.Usercode.Value = dc.Usercode;
                    model.Usercode.OriginalValue = model.Usercode.Value;
                }
                if (dc.DocumentReference != null) 
                {
                    model.DocumentReference.Value = dc.DocumentReference;
                    model.DocumentReference.OriginalValue = model.DocumentReference.Value;
                }
                if (dc.DocumentUniqueIdentifier != null) 
                {
                    model.DocumentUniqueIdentifier.Value = dc.DocumentUniqueIdentifier;
                    model.DocumentUniqueIdentifier.OriginalValue = model.DocumentUniqueIdentifier.Value;
                }
                // Nullable fields are passed through still nullable, because the model wrapper
                // holds the nullable type.
                if (dc.DocumentType.HasValue) {
                    model.DocumentType.Value = dc.DocumentType;
                    model.DocumentType.OriginalValue = model.DocumentType.Value;
                }
                if (dc.ActionType.HasValue) {
                    model.ActionType.Value = dc.ActionType;
                    model.ActionType.OriginalValue = model.ActionType.Value;
                }
                if (dc.ActionDescription != null) 
                {
                    model.ActionDescription.Value = dc.ActionDescription;
                    model.ActionDescription.OriginalValue = model.ActionDescription.Value;
                }
                if (dc.LogDateFrom.HasValue) 
                {
                    model.LogDateFrom.Value = dc.LogDateFrom;
                    model.LogDateFrom.OriginalValue = model.LogDateFrom.Value;
                }
                if (dc.LogDateTo.HasValue) 
                {
                    model.LogDateTo.Value = dc.LogDateTo;
                    model.LogDateTo.OriginalValue = model.LogDateTo.Value;
                }
                if (dc.StartIdx.HasValue) 
                {
                    model.StartIdx.Value = dc.StartIdx;
                    model.StartIdx.OriginalValue = model.StartIdx.Value;
                }
                if (dc.EndIdx.HasValue) 
                {
                    model.EndIdx.Value = dc.EndIdx;
                    model.EndIdx.OriginalValue = model.EndIdx.Value;
                }
                if (dc.OrderParam.HasValue) {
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
        /// A null or empty contract list returns the tree unchanged, possibly null, and does not
        /// touch HasMoreChildNodes.
        /// </summary>
        public static NodeBase<EldeDexLoggingSearchQueryParametersModelValueNode> Transform(
            NodeBase<EldeDexLoggingSearchQueryParametersModelValueNode> list,
            CustomListDataContract<EldeDexLoggingSearchQueryParametersDataContract> dcs)
        {
            if ((dcs != null) && (dcs.Count > 0))
            {
                if (list == null)
                {
                    list = new NodeBase<EldeDexLoggingSearchQueryParametersModelValueNode>();
                }

                // The paging flag is copied only when at least one contract arrived.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the nodes already in the tree by InternalUID. ToDictionary throws if two
                // existing nodes share an identifier.
                Dictionary<System.Guid, EldeDexLoggingSearchQueryParametersModel> guids = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (EldeDexLoggingSearchQueryParametersDataContract dc in dcs.Items)
                {
                    // Matching is by InternalUID only. For example, with B in the tree and
                    // contracts A, B: A becomes a new node and B's model is updated in place.
                    if (!guids.ContainsKey(dc.InternalUID))
                    {
                        // Casting null to the model type selects the single-item overload, which
                        // then creates a fresh model.
                        EldeDexLoggingSearchQueryParametersModel model = Transform((EldeDexLoggingSearchQueryParametersModel)null, dc);
                        list.AddChildNode(new EldeDexLoggingSearchQueryParametersModelValueNode(model));
                        // Recording the new model means a repeated identifier later in the same
                        // contract list updates this model instead of adding a second node. With
                        // contracts A, A, the second A overwrites the first A's fields.
                        guids.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The model is updated in place. Its node keeps its position and is not
                        // added again.
                        Transform(guids[dc.InternalUID], dc);
                    }
                }
            }
            // Returns the same tree that was passed in, or the new one created for a null tree.
            return list;
        }
    }
}
