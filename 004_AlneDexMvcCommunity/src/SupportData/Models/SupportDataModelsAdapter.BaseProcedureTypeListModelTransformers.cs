/*
 * Copies create and update data contracts onto BaseProcedureTypeListModel objects and onto trees
 * of such models. The single-model overloads write each field's Value and then set its
 * OriginalValue to the same value, so a freshly loaded model starts with both equal. The tree
 * overloads merge a batch into an existing tree by InternalUID: known entries are updated in place
 * and unknown ones are built and appended. The two kinds call each other, because nested
 * BaseProcedureTypes are merged through a tree overload that then runs the single-model overload
 * for each item. The update path also copies VersionNumber.
 */
using System.Linq;
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    public static partial class SupportDataModelsAdapter
    {
        #region BaseProcedureTypeListModel transformers

        public static BaseProcedureTypeListModel Transform(BaseProcedureTypeListModel model, BaseProcedureTypeListCreateDataContract dc)
        {
            // A null contract leaves the model untouched, and the method returns whatever was
            // passed in, which may be null.
            if (dc != null)
            {
                // The tree overload passes null here to build a new model, so creating and
                // refreshing share one code path.
                model = model ?? new BaseProcedureTypeListModel();

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                if (dc.BaseProcedureTypes != null)
                {
                    // The current subtree is passed in so existing child nodes are reused and
                    // merged by InternalUID, not rebuilt.
                    model.BaseProcedureTypes.Value = Transform(model.BaseProcedureTypes.Value, dc.BaseProcedureTypes);
                    model.BaseProcedureTypes.OriginalValue = model.BaseProcedureTypes.Value;
                }
                if (dc.Description != null)
                {
                    // Only the languages present in the contract are written, so a language
                    // missing from it keeps its previous text on a reused model.
                    foreach (MultiLanguageDataContractValue<string> o in dc.Description)
                    {
                        model.Description.SetValueFromCulture(o.Language, o.Value);
                    }
                }
                model.AccessType.Value = dc.AccessType;
                model.AccessType.OriginalValue = model.AccessType.Value;
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
                model.Type.Value = dc.Type;
                model.Type.OriginalValue = model.Type.Value;
                // A null code skips the assignment, so a reused model keeps its earlier owner code
                // rather than being cleared.
                if (dc.OwnerPortalCode != null)
                {
                    model.OwnerPortalCode.Value = dc.OwnerPortalCode;
                    model.OwnerPortalCode.OriginalValue = model.OwnerPortalCode.Value;
                }
                if (dc.OwnerCompanyCode != null)
                {
                    model.OwnerCompanyCode.Value = dc.OwnerCompanyCode;
                    model.OwnerCompanyCode.OriginalValue = model.OwnerCompanyCode.Value;
                }
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
            }

            return model;
        }

        public static NodeBase<BaseProcedureTypeListModelValueNode> Transform(NodeBase<BaseProcedureTypeListModelValueNode> list, CustomListDataContract<BaseProcedureTypeListCreateDataContract> dcs)
        {
            // A null or empty batch returns the list unchanged, and HasMoreChildNodes is left as
            // it was.
            if (dcs != null && dcs.Count > 0)
            {
                list = list ?? new NodeBase<BaseProcedureTypeListModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the existing children by InternalUID. ToDictionary throws
                // ArgumentException if two existing children share an InternalUID, so the tree
                // must hold unique ids before the merge.
                var dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (BaseProcedureTypeListCreateDataContract dc in dcs.Items)
                {
                    if (!dic.ContainsKey(dc.InternalUID))
                    {
                        var m = Transform(null, dc);
                        list.AddChildNode(new BaseProcedureTypeListModelValueNode(m));
                        // Registering the new model means a later item in the same batch with that
                        // InternalUID updates this node instead of adding a second one. For
                        // example, items A, B, A on an empty tree give two nodes, and the second A
                        // overwrites the fields of the first.
                        dic.Add(dc.InternalUID, m);
                    }
                    else
                    {
                        // The model is updated in place, so the node already in the tree reflects
                        // the new data without being replaced.
                        Transform(dic[dc.InternalUID], dc);
                    }

                }
            }

            return list;
        }
        /// <summary>
        /// Mirrors the create overload field for field and also copies VersionNumber.
        /// </summary>
        public static BaseProcedureTypeListModel Transform(BaseProcedureTypeListModel model, BaseProcedureTypeListUpdateDataContract dc)
        {
            if (dc != null)
            {
                model = model ?? new BaseProcedureTypeListModel();

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                if (dc.BaseProcedureTypes != null)
                {
                    model.BaseProcedureTypes.Value = Transform(model.BaseProcedureTypes.Value, dc.BaseProcedureTypes);
                    model.BaseProcedureTypes.OriginalValue = model.BaseProcedureTypes.Value;
                }
                if (dc.Description != null)
                {
                    foreach (MultiLanguageDataContractValue<string> o in dc.Description)
                    {
                        model.Description.SetValueFromCulture(o.Language, o.Value);
                    }
                }
                model.AccessType.Value = dc.AccessType;
                model.AccessType.OriginalValue = model.AccessType.Value;
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
                model.Type.Value = dc.Type;
                model.Type.OriginalValue = model.Type.Value;
                if (dc.OwnerPortalCode != null)
                {
                    model.OwnerPortalCode.Value = dc.OwnerPortalCode;
                    model.OwnerPortalCode.OriginalValue = model.OwnerPortalCode.Value;
                }
                if (dc.OwnerCompanyCode != null)
                {
                    model.OwnerCompanyCode.Value = dc.OwnerCompanyCode;
                    model.OwnerCompanyCode.OriginalValue = model.OwnerCompanyCode.Value;
                }
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
                // VersionNumber is set without a null check, like AccessType and Type, so it is
                // always overwritten from the contract.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            return model;
        }

        /// <summary>
        /// Same merge as the create-list overload. Each item goes through the update single-model
        /// overload, so merged models also receive VersionNumber.
        /// </summary>
        public static NodeBase<BaseProcedureTypeListModelValueNode> Transform(NodeBase<BaseProcedureTypeListModelValueNode> list, CustomListDataContract<BaseProcedureTypeListUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                list = list ?? new NodeBase<BaseProcedureTypeListModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                var dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (BaseProcedureTypeListUpdateDataContract dc in dcs.Items)
                {
                    if (!dic.ContainsKey(dc.InternalUID))
                    {
                        var m = Transform(null, dc);
                        list.AddChildNode(new BaseProcedureTypeListModelValueNode(m));
                        dic.Add(dc.InternalUID, m);
                    }
                    else
                    {
                        Transform(dic[dc.InternalUID], dc);
                    }

                }
            }

            return list;
        }

        #endregion
    }
}
