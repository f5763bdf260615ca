/*
 * Converts DocClassification MVC models to and from service data contracts, in both directions.
 * TransformToUpdate builds an update contract from a model, copying only fields whose value nodes
 * are non-null and report HasValue, and its list overload maps each child of a tree node. The
 * Transform overloads go the other way: they fill a model, created when null, from a read or
 * create contract and set each node's OriginalValue to the newly loaded Value. The list Transform
 * overloads merge contracts into an existing tree node by InternalUID, updating models that match
 * in place and appending the rest.
 */
using AlneDex.Services.Community.Contracts.SupportData;
using System.Linq;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    public static partial class SupportDataModelsAdapter
    {
        #region Methods

        #region TransformToUpdate

        /// <summary>
        /// Returns null when model is null; otherwise only fields whose node exists and has a value
        /// are copied, and skipped fields keep whatever default the new contract gives them.
        /// </summary>
        public static DocClassificationUpdateDataContract TransformToUpdate(DocClassificationModel model)
        {
            DocClassificationUpdateDataContract dc = null;
            if (model != null)
            {
                dc = new DocClassificationUpdateDataContract();
                if (model != null)
                {
                    dc.InternalUID = (model.InternalUID);
                }
                // Id, ActivationState, Disabled and VersionNumber are read through a second
                // .Value, while ExternalID, MappingID, UniqueIdentifier, DocClassificationsId and
                // DefaultLanguage assign the node's Value directly.
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = (model.Id.Value.Value);
                }
                if (model.ActivationState != null && model.ActivationState.HasValue)
                {
                    dc.ActivationState = (model.ActivationState.Value.Value);
                }
                if (model.Description != null && model.Description.HasValue)
                {
                    // A fresh collection is built with one entry per localized value returned by
                    // GetAllValues, each carrying its Language and Value.
                    dc.Description = new MultiLanguageDataContractValueCollection<string>();
                    foreach (LocalizedStringValueNode value in model.Description.GetAllValues())
                    {
                        dc.Description.Add(new MultiLanguageDataContractValue<string>()
                        {
                            Language = value.Language,
                            Value = value.Value
                        });
                    }
                }
                if (model.ExternalID != null && model.ExternalID.HasValue)
                {
                    dc.ExternalID = (model.ExternalID.Value);
                }
                if (model.Disabled != null && model.Disabled.HasValue)
                {
                    dc.Disabled = (model.Disabled.Value.Value);
                }
                if (model.MappingID != null && model.MappingID.HasValue)
                {
                    dc.MappingID = (model.MappingID.Value);
                }
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    dc.UniqueIdentifier = (model.UniqueIdentifier.Value);
                }
                if (model.DocClassificationsId != null && model.DocClassificationsId.HasValue)
                {
                    dc.DocClassificationsId = (model.DocClassificationsId.Value);
                }
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                {
                    dc.DefaultLanguage = (model.DefaultLanguage.Value);
                }
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    dc.VersionNumber = (model.VersionNumber.Value.Value);
                }
            }
            return dc;
        }
        /// <summary>
        /// Returns null, not an empty list, when models is null or has no children. Each child's
        /// Value goes through the single-model overload, so a child holding a null model adds a
        /// null item to Items.
        /// </summary>
        public static CustomListDataContract<DocClassificationUpdateDataContract> TransformToUpdate(NodeBase<DocClassificationModelValueNode> models)
        {
            CustomListDataContract<DocClassificationUpdateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<DocClassificationUpdateDataContract>();
                dcs.Items = new CustomList<DocClassificationUpdateDataContract>();
                foreach (DocClassificationModelValueNode node in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToUpdate(node.Value));
                }
            }
            return dcs;
        }

        #endregion



        #region TransformModelToList
        
        /// <summary>
        /// Fills model from a read contract and returns it; when dc is null nothing happens and the
        /// passed model, possibly null, comes back. Copying Value into OriginalValue right after
        /// each assignment makes the loaded state the node's baseline, so a freshly loaded field
        /// has equal current and original values.
        /// </summary>
        public static DocClassificationModel Transform(DocClassificationModel model, DocClassificationDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) model = new DocClassificationModel();
                // Entity proeprties
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
                // Only languages present in dc are set through SetValueFromCulture; no step clears
                // existing Description entries first.
                if (dc.Description != null)
                {
                    foreach (MultiLanguageDataContractValue<string> value in dc.Description)
                    {
                        model.Description.SetValueFromCulture(value.Language, value.Value);
                    }
                }
                // ExternalID and MappingID are copied only when non-null, and DocClassificationsId
                // only when it HasValue, so a reused model keeps its earlier values for these when
                // the contract omits them. Id, ActivationState, Disabled, UniqueIdentifier and
                // DefaultLanguage are always overwritten.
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
                if (dc.DocClassificationsId.HasValue)
                {
                    model.DocClassificationsId.Value = dc.DocClassificationsId;
                    model.DocClassificationsId.OriginalValue = model.DocClassificationsId.Value;
                }
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
                // Audit properties
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }
        /// <summary>
        /// Merges read contracts into list and returns it; when dcs is null or empty, list is
        /// returned untouched, possibly null, and HasMoreChildNodes is not changed. Example: list
        /// holds A and B, dcs holds B and C, so B's existing model is refreshed in place, C is
        /// created and appended, and the result is A, B, C.
        /// </summary>
        public static NodeBase<DocClassificationModelValueNode> Transform(NodeBase<DocClassificationModelValueNode> list, CustomListDataContract<DocClassificationDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<DocClassificationModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The index is built from the models already in list. Enumerable.ToDictionary
                // throws on duplicate keys, so two existing children with the same InternalUID
                // make this line fail.
                var companiesCache = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!companiesCache.ContainsKey(dc.InternalUID))
                    {
                        var companyModel = Transform(null, dc);
                        list.AddChildNode(new DocClassificationModelValueNode(companyModel));
                        // Registering the new model means a second contract with the same
                        // InternalUID later in dcs updates this model instead of adding another
                        // node, and the later contract's values win.
                        companiesCache.Add(dc.InternalUID, companyModel);
                    }
                    else
                    {
                        // Updating through the cached reference changes the model already held by
                        // the node, so nothing is re-added to list.
                        Transform(companiesCache[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        #endregion

        #region TransformModelToCreateList
        /// <summary>
        /// Mirrors the read-contract overload field by field, including the null and HasValue
        /// guards and the OriginalValue baseline, but fills no audit fields.
        /// </summary>
        public static DocClassificationModel Transform(DocClassificationModel model, DocClassificationCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) model = new DocClassificationModel();
                // Entity proeprties
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
                if (dc.Description != null)
                {
                    foreach (MultiLanguageDataContractValue<string> value in dc.Description)
                    {
                        model.Description.SetValueFromCulture(value.Language, value.Value);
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
                if (dc.DocClassificationsId.HasValue)
                {
                    model.DocClassificationsId.Value = dc.DocClassificationsId;
                    model.DocClassificationsId.OriginalValue = model.DocClassificationsId.Value;
                }
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
            }
            return model;
        }
        /// <summary>
        /// Same merge as the read-contract list overload, keyed by InternalUID, using the
        /// create-contract model Transform for each item.
        /// </summary>
        public static NodeBase<DocClassificationModelValueNode> Transform(NodeBase<DocClassificationModelValueNode> list, CustomListDataContract<DocClassificationCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<DocClassificationModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Built from the existing children, so duplicate InternalUIDs already in list make
                // ToDictionary throw before any contract is merged.
                var companiesCache = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!companiesCache.ContainsKey(dc.InternalUID))
                    {
                        var companyModel = Transform(null, dc);
                        list.AddChildNode(new DocClassificationModelValueNode(companyModel));
                        companiesCache.Add(dc.InternalUID, companyModel);
                    }
                    else
                    {
                        Transform(companiesCache[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        #endregion
        #endregion
    }
}
