/*
 * Converts between service data contracts and MVC models in both directions for legal framework
 * lists and payment modes. Going inbound, each contract field is copied into a model value, and
 * OriginalValue is set to that same value. The list overload merges contracts into an existing
 * node tree by InternalUID: models it already holds are updated in place and new ones are
 * appended. Going outbound, create or update contracts are built from a model, copying only the
 * fields that exist and have a value. Audit data is filled only on the create path, and the
 * version number is copied only on the update path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.Services.Community.Contracts.SupportData;
using CommonLibraryCollections = Fenlalio.CommonLibrary.Collections;
using CommonLibrarySOA = Fenlalio.CommonLibrary.SOA;
using CommonLibraryCommon = Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    public static partial class SupportDataModelsAdapter
    {
        /// <summary>
        /// Transform
        /// </summary>
        /// <param name="model"></param>
        /// <param name="dc"></param>
        /// <returns></returns>
        public static LegalFrameworkListModel Transform(LegalFrameworkListModel model, LegalFrameworkListCreateDataContract dc)
        {
            // A null contract returns the model exactly as passed in, which may itself be null.
            if (dc != null)
            {
                // A fresh model is created when none is supplied, so the list overload can pass
                // null for entries it has not seen before.
                if (model == null)
                    model = new LegalFrameworkListModel();

                // InternalUID is copied directly; the list overload uses it as the key to match
                // contracts with existing models.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // OriginalValue is set to the value just loaded, so after this transform both hold
                // the contract's value; the same pattern repeats for the other fields.
                model.Id.OriginalValue = model.Id.Value;
                if (dc.LegalFrameworks != null)
                {
                    // The current nested value is passed in so the called overload can build on
                    // the entries already there instead of starting empty.
                    model.LegalFrameworks.Value = Transform(model.LegalFrameworks.Value, dc.LegalFrameworks);
                    model.LegalFrameworks.OriginalValue = model.LegalFrameworks.Value;
                }
                if (dc.Description != null)
                {
                    // Each language and value pair is applied through SetValueFromCulture;
                    // OriginalValue is not set for Description.
                    foreach (var item in dc.Description)
                    {
                        model.Description.SetValueFromCulture(item.Language, item.Value);
                    }
                }
                // AccessType, ActivationState and Type are copied without a null check, so on an
                // existing model the contract always overwrites them.
                model.AccessType.Value = dc.AccessType;
                model.AccessType.OriginalValue = model.AccessType.Value;
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
                model.Type.Value = dc.Type;
                model.Type.OriginalValue = model.Type.Value;
                // The owner codes are skipped when null, so an existing model keeps its previous
                // codes in that case.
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
                // UniqueIdentifier and DefaultLanguage are copied unconditionally, so a null in
                // the contract overwrites an existing value.
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
            }

            return model;
        }

        /// <summary>
        /// Translate list of Service data contracts in list of MVC models
        /// </summary>
        /// <param name="list"></param>
        /// <param name="dcs"></param>
        /// <returns></returns>
        public static NodeBase<LegalFrameworkListModelValueNode> Transform(NodeBase<LegalFrameworkListModelValueNode> list, CommonLibrarySOA.CustomListDataContract<LegalFrameworkListCreateDataContract> dcs)
        {
            // A null or empty contract list returns the list exactly as passed, even null; no new
            // node tree is created.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<LegalFrameworkListModelValueNode>();
                // The paging flag is copied from the contract list, but only when that list has
                // items.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // The existing children are indexed by InternalUID; ToDictionary throws if two
                // existing nodes share the same InternalUID.
                Dictionary<Guid, LegalFrameworkListModel> knownModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var item in dcs.Items)
                {
                    // Example: the list holds model A and the contracts are A and B. A is updated
                    // in place, and B becomes a new node appended after A.
                    if (!knownModels.ContainsKey(item.InternalUID))
                    {
                        var model = Transform(null, item);
                        list.AddChildNode(new LegalFrameworkListModelValueNode(model));
                        // Registering the new model here means a later contract with the same
                        // InternalUID updates this model instead of adding a second node.
                        knownModels.Add(item.InternalUID, model);
                    }
                    else
                        Transform(knownModels[item.InternalUID], item);
                }
            }
            return list;
        }

        /// <summary>
        /// Transform
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public static PaymentModesDataContract Transform(PaymentModesModel model)
        {
            // A null model yields a null contract.
            PaymentModesDataContract dc = null;
            if (model != null)
            {
                dc = new PaymentModesDataContract();

                if (model != null)
                    dc.InternalUID = model.InternalUID;
                // Id holds a nullable value, so the inner Value is read only when HasValue is
                // true; otherwise the contract keeps its default Id.
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;
                if ((model.ActivationState != null) && model.ActivationState.HasValue)
                    dc.ActivationState = model.ActivationState.Value.Value;
                if ((model.Description != null) && model.Description.HasValue)
                {
                    // Description is rebuilt as a new collection from every language value in the
                    // model.
                    dc.Description = new CommonLibrarySOA.MultiLanguageDataContractValueCollection<string>();
                    foreach (var item in model.Description.GetAllValues())
                    {
                        dc.Description.Add(new CommonLibrarySOA.MultiLanguageDataContractValue<string>() { Language = item.Language, Value = item.Value });
                    }
                }
                if ((model.AccessType != null) && model.AccessType.HasValue)
                    dc.AccessType = model.AccessType.Value.Value;
                if ((model.Type != null) && model.Type.HasValue)
                    dc.Type = model.Type.Value.Value;
                if (model.OwnerPortalCode != null && model.OwnerPortalCode.HasValue)
                    dc.OwnerPortalCode = model.OwnerPortalCode.Value;
                if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue)
                    dc.OwnerCompanyCode = model.OwnerCompanyCode.Value;
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                    dc.UniqueIdentifier = model.UniqueIdentifier.Value;
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                    dc.DefaultLanguage = model.DefaultLanguage.Value;

                // Audit fields are filled after all data fields; TransformToUpdate does not make
                // this call.
                ModelHelper.FillAuditData(dc, model);

            }
            return dc;
        }

        /// <summary>
        /// Take node tree of models and transform into CustomListDataContract of PaymentModesDataContract
        /// </summary>
        /// <param name="models"></param>
        /// <returns></returns>
        public static CommonLibrarySOA.CustomListDataContract<PaymentModesDataContract> Transform(NodeBase<PaymentModesModelValueNode> models)
        {
            CommonLibrarySOA.CustomListDataContract<PaymentModesDataContract> dcs = null;
            // When models is null or has no child nodes, the result is null rather than an empty
            // list.
            if (models != null && models.HasChildNodes)
            {
                dcs = new CommonLibrarySOA.CustomListDataContract<PaymentModesDataContract>();
                dcs.Items = new CommonLibraryCollections.CustomList<PaymentModesDataContract>();
                // Items are added in ChildNodes order, and each one goes through the single-model
                // Transform, which includes the audit data.
                foreach (PaymentModesModelValueNode node in models.ChildNodes)
                {
                    // A node whose Value is null adds a null entry, because the single-model
                    // Transform returns null for it.
                    dcs.Items.Add(Transform(node.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Transform
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public static PaymentModesUpdateDataContract TransformToUpdate(PaymentModesModel model)
        {
            // This mirrors Transform(PaymentModesModel) field for field, but builds an update
            // contract, copies VersionNumber and skips the audit data.
            PaymentModesUpdateDataContract dc = null;
            if (model != null)
            {
                dc = new PaymentModesUpdateDataContract();

                if (model != null)
                    dc.InternalUID = model.InternalUID;
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;
                if ((model.ActivationState != null) && model.ActivationState.HasValue)
                    dc.ActivationState = model.ActivationState.Value.Value;
                if ((model.Description != null) && model.Description.HasValue)
                {
                    dc.Description = new CommonLibrarySOA.MultiLanguageDataContractValueCollection<string>();
                    foreach (var item in model.Description.GetAllValues())
                    {
                        dc.Description.Add(new CommonLibrarySOA.MultiLanguageDataContractValue<string>() { Language = item.Language, Value = item.Value });
                    }
                }
                if ((model.AccessType != null) && model.AccessType.HasValue)
                    dc.AccessType = model.AccessType.Value.Value;
                if ((model.Type != null) && model.Type.HasValue)
                    dc.Type = model.Type.Value.Value;
                if (model.OwnerPortalCode != null && model.OwnerPortalCode.HasValue)
                    dc.OwnerPortalCode = model.OwnerPortalCode.Value;
                if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue)
                    dc.OwnerCompanyCode = model.OwnerCompanyCode.Value;
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                    dc.UniqueIdentifier = model.UniqueIdentifier.Value;
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                    dc.DefaultLanguage = model.DefaultLanguage.Value;
                // VersionNumber is copied only when present; otherwise the update contract keeps
                // its default.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                    dc.VersionNumber = model.VersionNumber.Value.Value;
            }
            return dc;
        }

        /// <summary>
        /// Take node tree of models and transform into CustomListDataContract of PaymentModesUpdateDataContract
        /// </summary>
        /// <param name="models"></param>
        /// <returns></returns>
        public static CommonLibrarySOA.CustomListDataContract<PaymentModesUpdateDataContract> TransformToUpdate(NodeBase<PaymentModesModelValueNode> models)
        {
            CommonLibrarySOA.CustomListDataContract<PaymentModesUpdateDataContract> dcs = null;
            // As in the create list overload, a null or childless tree yields null.
            if (models != null && models.HasChildNodes)
            {
                dcs = new CommonLibrarySOA.CustomListDataContract<PaymentModesUpdateDataContract>();
                dcs.Items = new CommonLibraryCollections.CustomList<PaymentModesUpdateDataContract>();
                foreach (PaymentModesModelValueNode node in models.ChildNodes)
                {
                    // Each child goes through the single-model TransformToUpdate, so every item
                    // carries its own VersionNumber when the model has one.
                    dcs.Items.Add(TransformToUpdate(node.Value));
                }
            }
            return dcs;
        }
    }
}
