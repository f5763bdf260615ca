/*
 * Converts company branch item data contracts (the plain, update and create variants) into
 * CompanyBranchItemModel objects, and merges lists of them into a tree node collection. Each
 * single-item overload copies fields one by one and sets every copied field's OriginalValue equal
 * to its new Value. Each list overload indexes the existing child nodes by InternalUID. It then
 * appends a node for each unseen item or refreshes the existing model in place through the
 * matching single-item overload. Only the plain variant copies audit data, and only the update
 * variant copies VersionNumber.
 */
namespace AlneDex.Mvc.Community.SupportData.Models
{
    using System.Linq;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.Services.Community.Contracts.SupportData.Methods;
    using AlneDex.Services.Community.Contracts.SupportData;

    public static partial class SupportDataModelsAdapter
    {
		
        /// <summary>
        /// Fills the given model from a plain data contract, or builds a new model when none is
        /// passed, and returns it so callers can chain from a null start.
        /// </summary>
        public static CompanyBranchItemModel Transform(CompanyBranchItemModel model, CompanyBranchItemDataContract dc)
        {
            // When dc is null nothing is touched and the passed model, possibly null, is returned
            // as is.
            if (dc != null)
            {
                if(model == null)
                {
                    model = new CompanyBranchItemModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // OriginalValue is read back from the model after assignment, so Value and
                // OriginalValue match once the copy is done.
                model.Id.OriginalValue = model.Id.Value;
                // Descriptions are merged one language at a time, and nothing here clears the
                // description first. A language missing from dc keeps whatever text an existing
                // model already held.
                if(dc.Description != null)
                {
                    foreach(var e in dc.Description) 
                    {
                        model.Description.SetValueFromCulture(e.Language, e.Value);
                    }
                }

                // A null ExternalID skips both assignments, so a reused model keeps its previous
                // value instead of being blanked. MappingID and ParentId follow the same rule,
                // while Disabled, UniqueIdentifier and DefaultLanguage are always overwritten.
                if(dc.ExternalID != null)
                {
                    model.ExternalID.Value = dc.ExternalID;
                    model.ExternalID.OriginalValue = model.ExternalID.Value;
                }

                model.Disabled.Value = dc.Disabled;
                model.Disabled.OriginalValue = model.Disabled.Value;
                if(dc.MappingID != null)
                {
                    model.MappingID.Value = dc.MappingID;
                    model.MappingID.OriginalValue = model.MappingID.Value;
                }

                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                if(dc.ParentId != null)
                {
                    model.ParentId.Value = dc.ParentId;
                    model.ParentId.OriginalValue = model.ParentId.Value;
                }

                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
                // Audit data is copied through the EntityDataContract view of dc, and this is the
                // only overload in the file that does so.
                ModelAdapterHelper.FillModelAudit(model, (EntityDataContract)dc);
            }

            return model;
        }

        /// <summary>
        /// Merges a page of plain data contracts into the node collection, matching items to
        /// existing children by InternalUID.
        /// </summary>
        public static NodeBase<CompanyBranchItemModelValueNode> Transform(NodeBase<CompanyBranchItemModelValueNode> list, CustomListDataContract<CompanyBranchItemDataContract> dcs)
        {
            // A null or empty contract list returns the collection untouched, possibly null, and
            // HasMoreChildNodes keeps its old value.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<CompanyBranchItemModelValueNode>();
                }
                // The paging flag is overwritten on every non-empty merge, so it reflects the
                // latest page only.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // ToDictionary throws ArgumentException if two existing children already share an
                // InternalUID, so the collection must hold unique ids before merging.
                var dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                CompanyBranchItemModel model;
                foreach (var dc in (dcs.Items))
                {
                    // For example, with existing child A and incoming items A, B, B, A is
                    // refreshed in place. The first B adds a node, and the second B refreshes that
                    // new model instead of adding a duplicate.
                    if (!dic.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new CompanyBranchItemModelValueNode(model));

                        // Recording the new model here is what lets a repeated id later in the
                        // same page be treated as an update.
                        dic.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // Existing nodes keep their position, and children absent from dcs are
                        // left in the collection rather than removed.
                        SupportDataModelsAdapter.Transform(dic[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Same copy rules as the plain overload, except audit data is not filled and VersionNumber
        /// is copied as well.
        /// </summary>
        public static CompanyBranchItemModel Transform(CompanyBranchItemModel model, CompanyBranchItemUpdateDataContract dc)
        {
            if (dc != null)
            {
                if(model == null)
                {
                    model = new CompanyBranchItemModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                if(dc.Description != null)
                {
                    foreach(var e in dc.Description) 
                    {
                        model.Description.SetValueFromCulture(e.Language, e.Value);
                    }
                }

                if(dc.ExternalID != null)
                {
                    model.ExternalID.Value = dc.ExternalID;
                    model.ExternalID.OriginalValue = model.ExternalID.Value;
                }

                model.Disabled.Value = dc.Disabled;
                model.Disabled.OriginalValue = model.Disabled.Value;
                if(dc.MappingID != null)
                {
                    model.MappingID.Value = dc.MappingID;
                    model.MappingID.OriginalValue = model.MappingID.Value;
                }

                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                if(dc.ParentId != null)
                {
                    model.ParentId.Value = dc.ParentId;
                    model.ParentId.OriginalValue = model.ParentId.Value;
                }

                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
                // VersionNumber is copied only from the update contract, so models built from the
                // other variants keep their default or previous version.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            return model;
        }

        /// <summary>
        /// Same merge by InternalUID as the plain list overload, refreshing existing models through
        /// the update overload.
        /// </summary>
        public static NodeBase<CompanyBranchItemModelValueNode> Transform(NodeBase<CompanyBranchItemModelValueNode> list, CustomListDataContract<CompanyBranchItemUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<CompanyBranchItemModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Throws on duplicate InternalUID among existing children, as in the other list
                // overloads.
                var dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                CompanyBranchItemModel model;
                foreach (var dc in (dcs.Items))
                {
                    if (!dic.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new CompanyBranchItemModelValueNode(model));

                        dic.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        SupportDataModelsAdapter.Transform(dic[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Create contracts fill the same fields as the plain ones but carry neither audit data nor
        /// a version number into the model.
        /// </summary>
        public static CompanyBranchItemModel Transform(CompanyBranchItemModel model, CompanyBranchItemCreateDataContract dc)
        {
            if (dc != null)
            {
                if(model == null)
                {
                    model = new CompanyBranchItemModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                if(dc.Description != null)
                {
                    foreach(var e in dc.Description) 
                    {
                        model.Description.SetValueFromCulture(e.Language, e.Value);
                    }
                }

                if(dc.ExternalID != null)
                {
                    model.ExternalID.Value = dc.ExternalID;
                    model.ExternalID.OriginalValue = model.ExternalID.Value;
                }

                model.Disabled.Value = dc.Disabled;
                model.Disabled.OriginalValue = model.Disabled.Value;
                if(dc.MappingID != null)
                {
                    model.MappingID.Value = dc.MappingID;
                    model.MappingID.OriginalValue = model.MappingID.Value;
                }

                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                if(dc.ParentId != null)
                {
                    model.ParentId.Value = dc.ParentId;
                    model.ParentId.OriginalValue = model.ParentId.Value;
                }

                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
            }

            return model;
        }

        /// <summary>
        /// Same merge by InternalUID, using the create overload for both new and existing items.
        /// </summary>
        public static NodeBase<CompanyBranchItemModelValueNode> Transform(NodeBase<CompanyBranchItemModelValueNode> list, CustomListDataContract<CompanyBranchItemCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<CompanyBranchItemModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Existing children are indexed before the loop, so a create item whose
                // InternalUID is already present updates that model instead of adding a second
                // node.
                var dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                CompanyBranchItemModel model;
                foreach (var dc in (dcs.Items))
                {
                    if (!dic.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new CompanyBranchItemModelValueNode(model));

                        dic.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        SupportDataModelsAdapter.Transform(dic[dc.InternalUID], dc);
                    }
                }
            }

            // Returns the same instance passed in, or the newly built one, or null when both the
            // list and dcs gave nothing to merge.
            return list;
        }
    }
}
