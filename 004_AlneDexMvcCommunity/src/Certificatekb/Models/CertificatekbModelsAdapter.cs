/*
 * Converts search-result log entries between the MVC model, whose fields sit in wrappers with
 * Value, HasValue and OriginalValue, and the flat service data contract, for single items and for
 * lists. The model-to-contract direction copies only the fields whose wrapper holds a value. The
 * contract-to-model direction fills a new or existing model and sets each OriginalValue to the
 * loaded Value. The list overloads work through the single-item ones, and the contract-to-tree
 * overload merges into an existing node tree by InternalUID rather than rebuilding it.
 */
using Newtonsoft.Json;
using System.Linq;

namespace AlneDex.Mvc.Community.Certificatekb.Models
{
    public static partial class CertificatekbModelsAdapter
    {
        /// <summary>
        /// Returns null for a null model. Otherwise the contract starts with its defaults, and any
        /// wrapper that is null or has no value leaves that contract field at its default.
        /// </summary>
        public static global::AlneDex.Services.Community.Contracts.Certificatekb.EldeDexLoggingSearchQueryResultSetDataContract Transform(global::AlneDex.Mvc.Community.Certificatekb.Models.EldeDexLoggingSearchQueryResultSetModel model)
        {
            global::AlneDex.Services.Community.Contracts.Certificatekb.EldeDexLoggingSearchQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new global::AlneDex.Services.Community.Contracts.Certificatekb.EldeDexLoggingSearchQueryResultSetDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.UserDisplayName != null && model.UserDisplayName.HasValue)
                {
                    dc.UserDisplayName = model.UserDisplayName.Value;
                }
                if (model.UserCode != null && model.UserCode.HasValue)
                {
                    dc.UserCode = model.UserCode.Value;
                }
                if (model.DocumentReference != null && model.DocumentReference.HasValue)
                {
                    dc.DocumentReference = model.DocumentReference.Value;
                }
                if (model.DocumentUniqueIdentifier != null && model.DocumentUniqueIdentifier.HasValue)
                {
                    dc.DocumentUniqueIdentifier = model.DocumentUniqueIdentifier.Value;
                }
                if (model.ActionDescription != null && model.ActionDescription.HasValue)
                {
                    dc.ActionDescription = model.ActionDescription.Value;
                }
                // These three wrappers carry a nullable value, so the inner Value unwraps it to
                // the contract's field type.
                if (model.LogDate != null && model.LogDate.HasValue == true)
                {
                    dc.LogDate = model.LogDate.Value.Value;
                }
                if (model.DocumentType != null && model.DocumentType.HasValue == true)
                {
                    dc.DocumentType = model.DocumentType.Value.Value;
                }
                if (model.ActionType != null && model.ActionType.HasValue == true)
                {
                    dc.ActionType = model.ActionType.Value.Value;
                }
            }
            return dc;
        }
        /// <summary>
        /// Returns null, not an empty list, when the tree is null or has no child nodes. Each child
        /// is converted through the single-item overload, so a child whose Value is null adds a
        /// null item.
        /// </summary>
        public static global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::AlneDex.Services.Community.Contracts.Certificatekb.EldeDexLoggingSearchQueryResultSetDataContract> Transform(global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<EldeDexLoggingSearchQueryResultSetModelValueNode> models)
        {
            global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::AlneDex.Services.Community.Contracts.Certificatekb.EldeDexLoggingSearchQueryResultSetDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::AlneDex.Services.Community.Contracts.Certificatekb.EldeDexLoggingSearchQueryResultSetDataContract>();
                dcs.Items = new global::Fenlalio.CommonLibrary.Collections.CustomList<global::AlneDex.Services.Community.Contracts.Certificatekb.EldeDexLoggingSearchQueryResultSetDataContract>();
                foreach(EldeDexLoggingSearchQueryResultSetModelValueNode childModel in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(childModel.Value));
                }
            }
            return dcs;
        }
        /// <summary>
        /// A null contract returns the given model untouched, which may itself be null. Otherwise
        /// the model's field wrappers are written through directly, so they must not be null on the
        /// model passed in or on a newly built one.
        /// </summary>
        public static global::AlneDex.Mvc.Community.Certificatekb.Models.EldeDexLoggingSearchQueryResultSetModel Transform(global::AlneDex.Mvc.Community.Certificatekb.Models.EldeDexLoggingSearchQueryResultSetModel model, global::AlneDex.Services.Community.Contracts.Certificatekb.EldeDexLoggingSearchQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new global::AlneDex.Mvc.Community.Certificatekb.Models.EldeDexLoggingSearchQueryResultSetModel();
                }
                model.InternalUID = dc.InternalUID;
                // Each field's OriginalValue is set to the value just loaded, so right after
                // loading, Value and OriginalValue match for every field copied here.
                model.UserDisplayName.Value = dc.UserDisplayName;
                model.UserDisplayName.OriginalValue = model.UserDisplayName.Value;
                model.UserCode.Value = dc.UserCode;
                model.UserCode.OriginalValue = model.UserCode.Value;
                model.DocumentReference.Value = dc.DocumentReference;
                model.DocumentReference.OriginalValue = model.DocumentReference.Value;
                model.DocumentUniqueIdentifier.Value = dc.DocumentUniqueIdentifier;
                model.DocumentUniqueIdentifier.OriginalValue = model.DocumentUniqueIdentifier.Value;
                model.ActionDescription.Value = dc.ActionDescription;
                model.ActionDescription.OriginalValue = model.ActionDescription.Value;
                model.LogDate.Value = dc.LogDate;
                model.LogDate.OriginalValue = model.LogDate.Value;
                // DocumentType is the only field guarded this way. When the contract has no
                // DocumentType, the model keeps whatever DocumentType and OriginalValue it already
                // had.
                if (dc.DocumentType.HasValue)
                {
                    model.DocumentType.Value = dc.DocumentType;
                    model.DocumentType.OriginalValue = model.DocumentType.Value;
                }
                model.ActionType.Value = dc.ActionType;
                model.ActionType.OriginalValue = model.ActionType.Value;
            }
            return model;
        }
        /// <summary>
        /// A null or empty contract list returns the tree unchanged, possibly null, and
        /// HasMoreChildNodes is not touched.
        /// </summary>
        public static global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<EldeDexLoggingSearchQueryResultSetModelValueNode> Transform(global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<EldeDexLoggingSearchQueryResultSetModelValueNode> list, global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::AlneDex.Services.Community.Contracts.Certificatekb.EldeDexLoggingSearchQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<EldeDexLoggingSearchQueryResultSetModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the existing child models by InternalUID. ToDictionary throws if two
                // existing children share an InternalUID.
                var entityMapping = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach(var dc in dcs.Items)
                {
                    // Unknown UIDs are appended as new nodes and also added to the index, so a
                    // later duplicate in the same batch updates that node instead of appending a
                    // second one. For example, if the tree holds A and the batch is A, B, B, then
                    // A is refreshed in place, B is appended once, and the second B overwrites it.
                    if (!entityMapping.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new EldeDexLoggingSearchQueryResultSetModelValueNode(model));
                        entityMapping.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The existing model is updated in place. The node stays where it is and
                        // keeps its object identity.
                        Transform(entityMapping[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
    }
}
