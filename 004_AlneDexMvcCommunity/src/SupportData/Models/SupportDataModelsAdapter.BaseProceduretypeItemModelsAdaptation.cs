/*
 * Copies service data contracts for base procedure type items into editable models and model
 * trees, either filling a model passed in or creating a new one. Each copied field sets both Value
 * and OriginalValue, so a freshly loaded model starts with no pending changes. There are two
 * single-item overloads: one for the read contract and one for the update contract. The update
 * overload also copies VersionNumber but does not fill the audit fields. The two list overloads
 * merge a page of contracts into a node tree keyed by InternalUID, passing each item to the
 * matching single-item overload so that an existing child is updated or a new child is added.
 */
using AlneDex.Services.Community.Contracts.SupportData.Generated;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.SupportData.Models
{
	public static partial class SupportDataModelsAdapter
	{
        #region BaseProceduretypeItem models adaptation
        /// <summary>
        /// When dc is null, the model passed in is returned untouched and may be null. Otherwise
        /// the model is created if needed and then filled field by field from the read contract.
        /// </summary>
        public static BaseProcedureTypeItemModel Transform(BaseProcedureTypeItemModel model, AlneDex.Services.Community.Contracts.SupportData.BaseProcedureTypeItemDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) model = new BaseProcedureTypeItemModel();
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Setting OriginalValue to the value just copied makes the field start out
                // unchanged, so only later user edits differ from it.
                model.Id.OriginalValue = model.Id.Value;
                // Reference-typed optional fields are only overwritten when the contract carries a
                // value. A null in the contract keeps the model's previous Value and
                // OriginalValue, so an existing model with ExternalID "A" and a contract with a
                // null ExternalID still holds "A".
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
                // BaseDescription is copied without a null check, so a null in the contract clears
                // the model's value.
                model.BaseDescription.Value = dc.BaseDescription;
                model.BaseDescription.OriginalValue = model.BaseDescription.Value;
                    // The nullable flag is copied only when the contract has a value, so an unset
                    // flag leaves the model's current state as it is.
                    if (dc.IsFallback.HasValue)
                    {
                        model.IsFallback.Value = dc.IsFallback;
                        model.IsFallback.OriginalValue = model.IsFallback.Value;
                    };
                if (dc.Description != null)
                {
                    // Localized texts are merged one culture at a time. Languages missing from the
                    // contract keep their old text, and no OriginalValue is set for them here.
                    foreach (var o in dc.Description)
                    {
                        model.Description.SetValueFromCulture(o.Language, o.Value);
                    }
                };
                if (dc.ExternalID != null)
                {
                    model.ExternalID.Value = dc.ExternalID;
                    model.ExternalID.OriginalValue = model.ExternalID.Value;
                }
                // Disabled is always copied, with no null check.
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
                    };
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;

                // Audit data is filled from the contract only after all the regular fields have
                // been copied.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        public static NodeBase<BaseProcedureTypeItemModelValueNode> Transform(
        NodeBase<BaseProcedureTypeItemModelValueNode> list,
        CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.BaseProcedureTypeItemDataContract> dcs)
        {
            // A null or empty page returns the list as passed in, which may be null, and leaves
            // HasMoreChildNodes unchanged.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<BaseProcedureTypeItemModelValueNode>();
                // Stores the service's paging flag so the tree can tell that more children exist
                // beyond this page.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // The existing children must have distinct InternalUID values, because
                // ToDictionary throws on a duplicate key.
                Dictionary<System.Guid, BaseProcedureTypeItemModel> models = list
                    .ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new BaseProcedureTypeItemModelValueNode(model));
                        // The new model is recorded so that a later item with the same InternalUID
                        // in the same page updates it in place. For example, two items that both
                        // carry UID X produce a single node that ends up holding the second item's
                        // values.
                        models.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // An existing child is updated in place, so its position in the tree stays
                        // the same.
                        Transform(models[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Same mapping as the read-contract overload, but from the update contract. It also copies
        /// VersionNumber and does not call FillModelAudit.
        /// </summary>
        public static BaseProcedureTypeItemModel Transform(BaseProcedureTypeItemModel model, AlneDex.Services.Community.Contracts.SupportData.BaseProcedureTypeItemUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) model = new BaseProcedureTypeItemModel();
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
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
                    };
                if (dc.Description != null)
                {
                    foreach (var o in dc.Description)
                    {
                        model.Description.SetValueFromCulture(o.Language, o.Value);
                    }
                };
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
                    };
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
                // The version number is kept as an unchanged field, just like the other fields.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

           

            return model;
        }

        /// <summary>
        /// Same merge as the read-contract list overload: items are matched on InternalUID, new
        /// ones are appended as nodes, and existing ones are updated in place through the
        /// update-contract Transform.
        /// </summary>
        public static NodeBase<BaseProcedureTypeItemModelValueNode> Transform(
        NodeBase<BaseProcedureTypeItemModelValueNode> list,
        CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.BaseProcedureTypeItemUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<BaseProcedureTypeItemModelValueNode>();
                // Overwrites the paging flag only when the page has at least one item.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                Dictionary<System.Guid, BaseProcedureTypeItemModel> models = list
                    .ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new BaseProcedureTypeItemModelValueNode(model));
                        models.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(models[dc.InternalUID], dc);
                    }
                }
            }
            // Returns the same tree instance that was passed in, or a new one if none was given
            // and the page was not empty.
            return list;
        }
        #endregion
	}
}
