/*
 * Copies a specific legal framework item's service data contracts, in update and create forms,
 * into MVC view models, one at a time or as a batch merged into a tree node list. The single-item
 * overloads fill a model, or create one if none is given, setting each tracked field's Value and
 * OriginalValue to the same value. The list overloads index the existing child nodes by
 * InternalUID. Each incoming contract then either refreshes its matching model in place or is
 * built into a new model through the single-item overload and added as a child node. The update
 * and create paths differ only in that the update path also copies VersionNumber.
 */
using System.Linq;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    public static partial class SupportDataModelsAdapter
    {

        /// <summary>
        /// Fills an existing model from an update contract, or creates a new model when model is
        /// null.
        /// </summary>
        public static SpecificLegalFrameworkItemModel Transform(SpecificLegalFrameworkItemModel model, AlneDex.Services.Community.Contracts.SupportData.SpecificLegalFrameworkItemUpdateDataContract dc)
        {
            // A null contract leaves the model untouched and returns it as passed, which may
            // itself be null.
            if(dc != null)
            {
                if(model == null)
                {
                    model = new SpecificLegalFrameworkItemModel();
                }
                // InternalUID is assigned directly rather than as a tracked value, and the list
                // overloads use it as the key that matches contracts to models already in the
                // tree.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Value and OriginalValue are set equal, so the field reads as loaded rather than
                // edited; the same pairing is repeated for every tracked field below.
                model.Id.OriginalValue = model.Id.Value;
                // Names are applied per language through SetValueFromCulture. A null Name leaves
                // existing translations in place, and languages missing from the contract are not
                // cleared by this loop.
                if (dc.Name != null)
                {
                    foreach (var nameiter in dc.Name)
                    {
                        model.Name.SetValueFromCulture(nameiter.Language, nameiter.Value);
                    }
                }
                // BASECode is copied even when null, while the reference fields after it are
                // copied only when non-null. A refreshed model therefore keeps an earlier
                // CountryCode, CountryVersion, CountryNorm, ExternalID or MappingID if the
                // contract omits it, but it loses an earlier BASECode.
                model.BASECode.Value = dc.BASECode;
                model.BASECode.OriginalValue = model.BASECode.Value;
                if (dc.CountryCode != null)
                {
                    model.CountryCode.Value = dc.CountryCode;
                    model.CountryCode.OriginalValue = model.CountryCode.Value;
                }
                if (dc.CountryVersion != null)
                {
                    model.CountryVersion.Value = dc.CountryVersion;
                    model.CountryVersion.OriginalValue = model.CountryVersion.Value;
                }
                if (dc.CountryNorm != null)
                {
                    model.CountryNorm.Value = dc.CountryNorm;
                    model.CountryNorm.OriginalValue = model.CountryNorm.Value;
                }
                if (dc.Description != null)
                {
                    foreach (var descriptioniter in dc.Description)
                    {
                        model.Description.SetValueFromCulture(descriptioniter.Language, descriptioniter.Value);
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
                // The nullable SpecificLegalFrameworksId is copied only when it has a value, so a
                // contract without one keeps the model's existing link.
                if (dc.SpecificLegalFrameworksId.HasValue)
                {
                    model.SpecificLegalFrameworksId.Value = dc.SpecificLegalFrameworksId;
                    model.SpecificLegalFrameworksId.OriginalValue = model.SpecificLegalFrameworksId.Value;
                }
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
                // VersionNumber is copied here only; the create overload has no such step.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }

        /// <summary>
        /// Merges a batch of update contracts into a tree node list and returns it, creating the
        /// list when null.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SpecificLegalFrameworkItemModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SpecificLegalFrameworkItemModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.SpecificLegalFrameworkItemUpdateDataContract> dcs)
        {
            // A null or empty batch returns the list unchanged, leaves HasMoreChildNodes
            // untouched, and returns null if list was null.
            if(dcs != null && dcs.Count > 0)
            {
                if(list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SpecificLegalFrameworkItemModelValueNode>();
                }
                // HasMoreChildNodes is overwritten by the batch's HasMoreEntities flag whenever a
                // non-empty batch is merged.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // ToDictionary throws if two existing child nodes share an InternalUID, so the
                // list must hold unique keys before merging.
                var internaluidmapping = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                SpecificLegalFrameworkItemModel value;
                foreach (var iter in dcs.Items)
                {
                    if (!internaluidmapping.ContainsKey(iter.InternalUID))
                    {
                        value = Transform(null, iter);
                        list.AddChildNode(new SpecificLegalFrameworkItemModelValueNode(value));
                        // Registering the new model means a repeated InternalUID later in the same
                        // batch updates this model instead of adding a second node. For example, a
                        // batch with A, B, A yields two nodes, with the second A overwriting the
                        // first A's fields.
                        internaluidmapping.Add(iter.InternalUID, value);
                    }
                    else
                    {
                        // The matched model is modified in place, so the return value is not
                        // needed and the node keeps its position in the list.
                        Transform(internaluidmapping[iter.InternalUID], iter);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Fills or creates a model from a create contract, with the same null handling and field
        /// rules as the update overload except that VersionNumber is left as it was.
        /// </summary>
        public static SpecificLegalFrameworkItemModel Transform(SpecificLegalFrameworkItemModel model, AlneDex.Services.Community.Contracts.SupportData.SpecificLegalFrameworkItemCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new SpecificLegalFrameworkItemModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                if (dc.Name != null)
                {
                    foreach (var nameiter in dc.Name)
                    {
                        model.Name.SetValueFromCulture(nameiter.Language, nameiter.Value);
                    }
                }
                model.BASECode.Value = dc.BASECode;
                model.BASECode.OriginalValue = model.BASECode.Value;
                if (dc.CountryCode != null)
                {
                    model.CountryCode.Value = dc.CountryCode;
                    model.CountryCode.OriginalValue = model.CountryCode.Value;
                }
                if (dc.CountryVersion != null)
                {
                    model.CountryVersion.Value = dc.CountryVersion;
                    model.CountryVersion.OriginalValue = model.CountryVersion.Value;
                }
                if (dc.CountryNorm != null)
                {
                    model.CountryNorm.Value = dc.CountryNorm;
                    model.CountryNorm.OriginalValue = model.CountryNorm.Value;
                }
                if (dc.Description != null)
                {
                    foreach (var descriptioniter in dc.Description)
                    {
                        model.Description.SetValueFromCulture(descriptioniter.Language, descriptioniter.Value);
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
                // As in the update path, a missing SpecificLegalFrameworksId leaves any existing
                // value on the model unchanged.
                if (dc.SpecificLegalFrameworksId.HasValue)
                {
                    model.SpecificLegalFrameworksId.Value = dc.SpecificLegalFrameworksId;
                    model.SpecificLegalFrameworksId.OriginalValue = model.SpecificLegalFrameworksId.Value;
                }
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
            }
            return model;
        }

        /// <summary>
        /// Merges a batch of create contracts into a tree node list, in the same steps as the
        /// update batch overload.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SpecificLegalFrameworkItemModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SpecificLegalFrameworkItemModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.SpecificLegalFrameworkItemCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SpecificLegalFrameworkItemModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The index is rebuilt from the current children on each call and throws on
                // duplicate InternalUIDs among them.
                var internaluidmapping = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                SpecificLegalFrameworkItemModel value;
                foreach (var iter in dcs.Items)
                {
                    if (!internaluidmapping.ContainsKey(iter.InternalUID))
                    {
                        value = Transform(null, iter);
                        list.AddChildNode(new SpecificLegalFrameworkItemModelValueNode(value));
                        // Adding the new key here lets later duplicates in this batch refresh this
                        // model rather than add another node.
                        internaluidmapping.Add(iter.InternalUID, value);
                    }
                    else
                    {
                        // The existing model is updated in place through the create overload, so
                        // its VersionNumber is not changed by this path.
                        Transform(internaluidmapping[iter.InternalUID], iter);
                    }
                }
            }
            return list;
        }
    }
}
