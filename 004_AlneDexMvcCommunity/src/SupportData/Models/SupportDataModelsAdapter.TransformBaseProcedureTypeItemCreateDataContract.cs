/*
 * Converts between service data contracts and MVC value-node models for three record kinds: base
 * procedure type items go from contract to model, active doc classification list id result sets go
 * both ways, and base legal framework items go from model to contract. Single-item Transform
 * overloads copy fields one by one, and list overloads apply them to each entry. Contract-to-model
 * copies write each field's Value and OriginalValue together, so the loaded value is also recorded
 * as the original. List merges match existing child nodes by InternalUID, update matches in place
 * and append the rest.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Business;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.Services.Community.Contracts.SupportData;
using AlneDex.Services.Community.Contracts.SupportData.Generated;
namespace AlneDex.Mvc.Community.SupportData.Models
{
    public static partial class SupportDataModelsAdapter
    {
        /// <summary>
        /// Returns the given model untouched, even if it is null, when the contract is null;
        /// otherwise it fills the model, creating one first when none is passed, so callers can use
        /// it both to load new models and to refresh existing ones.
        /// </summary>
        public static BaseProcedureTypeItemModel Transform(BaseProcedureTypeItemModel model, BaseProcedureTypeItemCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new BaseProcedureTypeItemModel();
                // InternalUID is copied on every call because the list merge below uses it as the
                // key to find the model for each incoming contract.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                // Guarded fields keep the model's current value when the contract leaves them
                // null, which matters when an existing model is refreshed in place. Unguarded
                // fields such as BaseDescription, Disabled, UniqueIdentifier and DefaultLanguage
                // are overwritten even with null or default values.
                if (dc.FenlalioId != null)
                {
                    model.FenlalioId.Value = dc.FenlalioId;
                    model.FenlalioId.OriginalValue = model.FenlalioId.Value;
                }
                if (dc.BaseId != null)
                {
                    model.BaseId.Value = dc.BaseId;
                    model.BaseId.OriginalValue = model.BaseId.Value;
                }
                model.BaseDescription.Value = dc.BaseDescription;
                model.BaseDescription.OriginalValue = model.BaseDescription.Value;
                if (dc.IsFallback.HasValue)
                {
                    model.IsFallback.Value = dc.IsFallback;
                    model.IsFallback.OriginalValue = model.IsFallback.Value;
                }
                if (dc.Description != null)
                {
                    // The multilingual Description is written one culture at a time, and only for
                    // the languages present in the contract; unlike the other fields, no
                    // OriginalValue is set here.
                    foreach (var vx in dc.Description)
                    {
                        model.Description.SetValueFromCulture(vx.Language, vx.Value);
                    }
                }
                if (dc.ExternalID != null)
                {
                    model.ExternalID.Value = dc.ExternalID;
                    model.ExternalID.OriginalValue = model.ExternalID.Value;
                }
                model.Disabled.Value = dc.Disabled;
                model.Disabled.OriginalValue = model.Disabled.Value;
                if (dc.MappingID != null)
                {
                    model.MappingID.Value = dc.MappingID;
                    model.MappingID.OriginalValue = model.MappingID.Value;
                }
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                if (dc.BaseProcedureTypesId.HasValue)
                {
                    model.BaseProcedureTypesId.Value = dc.BaseProcedureTypesId;
                    model.BaseProcedureTypesId.OriginalValue = model.BaseProcedureTypesId.Value;
                }
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
            }
            return model;
        }

        /// <summary>
        /// A null or empty contract list returns the node list as given, possibly null, and
        /// HasMoreChildNodes is then left unchanged.
        /// </summary>
        public static NodeBase<BaseProcedureTypeItemModelValueNode> Transform(NodeBase<BaseProcedureTypeItemModelValueNode> list, CustomListDataContract<BaseProcedureTypeItemCreateDataContract> dcs)
        {
            if (dcs!= null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<BaseProcedureTypeItemModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the existing children by InternalUID; ToDictionary throws if the list
                // already holds two children with the same InternalUID.
                var h = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var ov in dcs.Items)
                {
                    if (!h.ContainsKey(ov.InternalUID))
                    {
                        var x = Transform(null, ov);
                        list.AddChildNode(new BaseProcedureTypeItemModelValueNode(x));
                        // Adding the new model to the index means a repeated InternalUID within
                        // the incoming items updates the node created earlier instead of adding a
                        // second one. For example, existing {A} and incoming [A, B, B] gives A
                        // updated, B added once and then overwritten by the second B.
                        h.Add(ov.InternalUID, x);
                    }
                    else
                    {
                        // The return value is ignored because Transform fills and returns the same
                        // model instance it is given when that instance is not null.
                        Transform(h[ov.InternalUID], ov);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// A null model yields a null contract rather than an empty one.
        /// </summary>
        public static GetActiveDocClassificationListIdQueryResultSetDataContract Transform(GetActiveDocClassificationListIdQueryResultSetModel model)
        {
            GetActiveDocClassificationListIdQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new GetActiveDocClassificationListIdQueryResultSetDataContract();
                if (model != null) dc.InternalUID = model.InternalUID;
                // Id is copied only when its node exists and reports a value; the second .Value
                // unwraps the nullable held by the node.
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when there are no child nodes; otherwise each child's
        /// model is converted in node order.
        /// </summary>
        public static CustomListDataContract<GetActiveDocClassificationListIdQueryResultSetDataContract> Transform(NodeBase<GetActiveDocClassificationListIdQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetActiveDocClassificationListIdQueryResultSetDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GetActiveDocClassificationListIdQueryResultSetDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<GetActiveDocClassificationListIdQueryResultSetDataContract>();
                foreach (var m in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(m.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Same refresh-or-create pattern as the procedure type item overload, but with only
        /// InternalUID and Id; Id is always copied, even when it is null.
        /// </summary>
        public static GetActiveDocClassificationListIdQueryResultSetModel Transform(GetActiveDocClassificationListIdQueryResultSetModel model, GetActiveDocClassificationListIdQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new GetActiveDocClassificationListIdQueryResultSetModel();
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
            }
            return model;
        }

        /// <summary>
        /// Merges result-set contracts into the node list with the same InternalUID matching,
        /// HasMoreEntities copy and duplicate handling as the procedure type item list overload.
        /// </summary>
        public static NodeBase<GetActiveDocClassificationListIdQueryResultSetModelValueNode> Transform(NodeBase<GetActiveDocClassificationListIdQueryResultSetModelValueNode> list, CustomListDataContract<GetActiveDocClassificationListIdQueryResultSetDataContract> dcs)
        {
            if (dcs!= null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<GetActiveDocClassificationListIdQueryResultSetModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var h = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var ov in dcs.Items)
                {
                    if (!h.ContainsKey(ov.InternalUID))
                    {
                        var x = Transform(null, ov);
                        list.AddChildNode(new GetActiveDocClassificationListIdQueryResultSetModelValueNode(x));
                        h.Add(ov.InternalUID, x);
                    }
                    else
                    {
                        Transform(h[ov.InternalUID], ov);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Each field is copied only when its node exists and holds a value, so absent fields keep
        /// the contract's defaults and a null model yields a null contract.
        /// </summary>
        public static BaseLegalFrameworkItemDataContract Transform(BaseLegalFrameworkItemModel model)
        {
            BaseLegalFrameworkItemDataContract dc = null;
            if (model != null)
            {
                dc = new BaseLegalFrameworkItemDataContract();
                if (model != null) dc.InternalUID = model.InternalUID;
                if (model.FenlalioId != null && model.FenlalioId.HasValue)
                {
                    dc.FenlalioId = model.FenlalioId.Value;
                }
                if (model.BaseId != null && model.BaseId.HasValue)
                {
                    dc.BaseId = model.BaseId.Value;
                }
                if (model.BaseDescription != null && model.BaseDescription.HasValue)
                {
                    dc.BaseDescription = model.BaseDescription.Value;
                }
                if (model.IsFallback != null && model.IsFallback.HasValue)
                {
                    dc.IsFallback = model.IsFallback.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                // The Description collection is created only when the model has a description, so
                // a model without one leaves the contract's Description at its default.
                if (model.Description != null && model.Description.HasValue)
                {
                    dc.Description = new MultiLanguageDataContractValueCollection<string>();
                    foreach (var vx in model.Description.GetAllValues())
                    {
                        dc.Description.Add(new MultiLanguageDataContractValue<string>() { Language = vx.Language, Value = vx.Value });
                    }
                }
                if (model.ExternalID != null && model.ExternalID.HasValue)
                {
                    dc.ExternalID = model.ExternalID.Value;
                }
                if (model.Disabled != null && model.Disabled.HasValue)
                {
                    // Disabled is unwrapped to a plain value, which the HasValue check protects
                    // against a null.
                    dc.Disabled = model.Disabled.Value.Value;
                }
                if (model.MappingID != null && model.MappingID.HasValue)
                {
                    dc.MappingID = model.MappingID.Value;
                }
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    dc.UniqueIdentifier = model.UniqueIdentifier.Value;
                }
                if (model.BaseLegalFrameworksId != null && model.BaseLegalFrameworksId.HasValue)
                {
                    dc.BaseLegalFrameworksId = model.BaseLegalFrameworksId.Value;
                }
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                {
                    dc.DefaultLanguage = model.DefaultLanguage.Value;
                }
                // Runs after every field is set, with both the finished contract and its source
                // model.
                ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }

        /// <summary>
        /// Like the result-set list overload, this returns null when there are no children and
        /// otherwise converts each child in node order with the single-item overload above.
        /// </summary>
        public static CustomListDataContract<BaseLegalFrameworkItemDataContract> Transform(NodeBase<BaseLegalFrameworkItemModelValueNode> models)
        {
            CustomListDataContract<BaseLegalFrameworkItemDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<BaseLegalFrameworkItemDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<BaseLegalFrameworkItemDataContract>();
                foreach (var m in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(m.Value));
                }
            }
            return dcs;
        }
    }
}
