/*
 * Maps base announcement type service contracts into MVC list models, with one pair of overloads
 * for read contracts and one for create contracts. In each pair, the single-item Transform fills a
 * model field by field, and the list Transform merges a contract list into a tree node by
 * InternalUID. The two call each other: an item's nested BaseAnnouncementTypes go through the list
 * overload, which calls the single-item overload for each entry. Only the read single-item path
 * copies audit data.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    public static partial class SupportDataModelsAdapter
    {
        #region BaseAnnouncementType

        #region From Service DC To Model (Read)

        /// <summary>
        /// Returns the given model, possibly null, when dc is null. Otherwise it creates a model if
        /// none was passed and writes into it in place, so a caller passing an existing model gets
        /// that same instance back, updated.
        /// </summary>
        public static BaseAnnouncementTypeListModel Transform(BaseAnnouncementTypeListModel model, AlneDex.Services.Community.Contracts.SupportData.BaseAnnouncementTypeListDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new BaseAnnouncementTypeListModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Copying Value into OriginalValue right after each assignment makes the two agree
                // once loading ends. The same pair is repeated for every tracked field below.
                model.Id.OriginalValue = model.Id.Value;

                // Nested types are merged into the model's current child list through the list
                // overload rather than replaced. A null contract list leaves the children and
                // their OriginalValue as they were.
                if (dc.BaseAnnouncementTypes != null)
                {
                    model.BaseAnnouncementTypes.Value = Transform(model.BaseAnnouncementTypes.Value, dc.BaseAnnouncementTypes);
                    model.BaseAnnouncementTypes.OriginalValue = model.BaseAnnouncementTypes.Value;
                }
                
                if (dc.Description != null)
                {
                    // The cast requires Description to be a CustomList at runtime. Only languages
                    // present in the contract are written, and this loop never clears languages
                    // the model already held.
                    foreach (var item in (CustomList<MultiLanguageDataContractValue<string>>) dc.Description)
                    {
                        model.Description.SetValueFromCulture(item.Language, item.Value);
                    }
                }
                model.AccessType.Value = dc.AccessType;
                model.AccessType.OriginalValue = model.AccessType.Value;
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
                model.Type.Value = dc.Type;
                model.Type.OriginalValue = model.Type.Value;
                // The owner codes are only overwritten when the contract supplies them, so an
                // existing model keeps its earlier codes when these are null.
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

                // Audit fields come from the shared helper; the create overload below has no such
                // step.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        /// <summary>
        /// Returns list as passed, possibly null, when dcs is null or empty, so an empty contract
        /// list never clears existing nodes. Otherwise it merges by InternalUID. For example, with
        /// nodes A and B and contracts B and C, B is updated in place, C is appended, and A stays
        /// in the list.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<BaseAnnouncementTypeListModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<BaseAnnouncementTypeListModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.BaseAnnouncementTypeListDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<BaseAnnouncementTypeListModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Existing nodes must have distinct InternalUIDs, or ToDictionary throws. Each new
                // model is added to this map, so a second contract with the same InternalUID
                // updates that model instead of adding another node.
                var toModify = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!toModify.ContainsKey(dc.InternalUID)) // Create
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new BaseAnnouncementTypeListModelValueNode(model));
                        toModify.Add(dc.InternalUID, model);
                    }
                    else // Update
                    {
                        // The return value is not needed because the single-item Transform changes
                        // a non-null model in place.
                        Transform(toModify[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        #endregion // From Service DC To Model (Read)

        #region From Service Create DC To Model

        /// <summary>
        /// Mirrors the read overload for create contracts, including the conditional owner codes
        /// and the additive Description loop, but it fills no audit data.
        /// </summary>
        public static BaseAnnouncementTypeListModel Transform(BaseAnnouncementTypeListModel model, AlneDex.Services.Community.Contracts.SupportData.BaseAnnouncementTypeListCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new BaseAnnouncementTypeListModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                if (dc.BaseAnnouncementTypes != null)
                {
                    model.BaseAnnouncementTypes.Value = Transform(model.BaseAnnouncementTypes.Value, dc.BaseAnnouncementTypes);
                    model.BaseAnnouncementTypes.OriginalValue = model.BaseAnnouncementTypes.Value;
                }
                if (dc.Description != null)
                {
                    foreach (var item in (CustomList<MultiLanguageDataContractValue<string>>) dc.Description)
                    {
                        model.Description.SetValueFromCulture(item.Language, item.Value);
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
            }
            return model;
        }

        /// <summary>
        /// Follows the same merge rules as the read list overload: null or empty input returns list
        /// untouched, matching InternalUIDs are updated in place, and new ones are appended.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<BaseAnnouncementTypeListModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<BaseAnnouncementTypeListModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.BaseAnnouncementTypeListCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<BaseAnnouncementTypeListModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                var toModify = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!toModify.ContainsKey(dc.InternalUID)) // Create
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new BaseAnnouncementTypeListModelValueNode(model));
                        toModify.Add(dc.InternalUID, model);
                    }
                    else // Update
                    {
                        // Updates in place through the create single-item overload, so the
                        // returned reference is ignored here as well.
                        Transform(toModify[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        #endregion // From Service Create DC To Model

        #endregion // BaseAnnouncementType
    }
}
