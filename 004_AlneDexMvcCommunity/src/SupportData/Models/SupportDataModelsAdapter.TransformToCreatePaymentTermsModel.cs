using AlneDex.Services.Community.Contracts.SupportData;
using System;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    /// <summary>
    /// Provides methods for fetching and populating model objects from services data contracts.
    /// </summary>
    public static partial class SupportDataModelsAdapter
    {
        /// <summary>
        /// Converts the given payment terms model into a service data contract that can be passed to the server in 
        /// a service call.
        /// </summary>
        /// <param name="model">The model to convert.</param>
        /// <returns>The generated service data contract.</returns>
        public static PaymentTermsCreateDataContract TransformToCreate(PaymentTermsModel model)
        {
            // A null model yields a null contract rather than an empty one.
            PaymentTermsCreateDataContract dc = null;

            if (model != null)
            {
                dc = new PaymentTermsCreateDataContract();
                dc.InternalUID = model.InternalUID;

                // Only fields that are present and hold a value are copied, so unset model fields
                // keep the contract's defaults. Id, ActivationState, AccessType and Type go
                // through a second Value, unlike the owner codes, UniqueIdentifier and
                // DefaultLanguage below.
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;

                if (model.ActivationState != null && model.ActivationState.HasValue)
                    dc.ActivationState = model.ActivationState.Value.Value;

                if (model.Description != null && model.Description.HasValue)
                {
                    // A fresh collection is built so the contract carries one entry per language
                    // held by the model, each as a plain language and text pair.
                    dc.Description = new MultiLanguageDataContractValueCollection<string>();

                    foreach (var value in model.Description.GetAllValues())
                    {
                        dc.Description.Add(new MultiLanguageDataContractValue<string>() { Language = value.Language, Value = value.Value });
                    }
                }

                if (model.AccessType != null && model.AccessType.HasValue)
                    dc.AccessType = model.AccessType.Value.Value;

                if (model.Type != null && model.Type.HasValue)
                    dc.Type = model.Type.Value.Value;

                if (model.OwnerPortalCode != null && model.OwnerPortalCode.HasValue)
                    dc.OwnerPortalCode = model.OwnerPortalCode.Value;

                if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue)
                    dc.OwnerCompanyCode = model.OwnerCompanyCode.Value;

                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                    dc.UniqueIdentifier = model.UniqueIdentifier.Value;

                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                    dc.DefaultLanguage = model.DefaultLanguage.Value;
            }

            return dc;
        }

        /// <summary>
        /// Converts the given payment terms models into a custom list data contract that can be passed to the server in a service call.
        /// </summary>
        /// <param name="models">The models to convert.</param>
        /// <returns>The generated service data contract custom list.</returns>
        public static CustomListDataContract<PaymentTermsCreateDataContract> TransformToCreate(NodeBase<PaymentTermsModelValueNode> models)
        {
            CustomListDataContract<PaymentTermsCreateDataContract> dcs = null;

            // A null or childless node produces null instead of an empty list, so callers must
            // handle null.
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<PaymentTermsCreateDataContract>();
                dcs.Items = new CustomList<PaymentTermsCreateDataContract>();

                foreach (var model in models.ChildNodes)
                {
                    // Each child's value goes through the single-model overload, so a null value
                    // adds a null item in that position.
                    dcs.Items.Add(TransformToCreate(model.Value));
                }
            }

            return dcs;
        }

        /// <summary>
        /// Populates the given model from the given data contract object.
        /// </summary>
        /// <param name="model">The model to be populated.</param>
        /// <param name="dc">The data contract to use for populating the model.</param>
        public static PaymentTermsModel Transform(PaymentTermsModel model, PaymentTermsDataContract dc)
        {
            if (dc != null)
            {
                // A null model is replaced by a new one, so callers must use the returned
                // instance. A null contract returns the model unchanged, possibly null.
                if (model == null)
                    model = new PaymentTermsModel();

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Each value is copied into OriginalValue right after it is set, so a freshly
                // loaded or refreshed model starts with no pending edits.
                model.Id.OriginalValue = model.Id.Value;
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;

                // Description entries are only added or overwritten per culture; languages already
                // on the model that are absent from the record keep their old text.
                if (dc.Description != null)
                {
                    foreach (var value in dc.Description)
                    {
                        model.Description.SetValueFromCulture(value.Language, value.Value);
                    }
                }

                model.AccessType.Value = dc.AccessType;
                model.AccessType.OriginalValue = model.AccessType.Value;
                model.Type.Value = dc.Type;
                model.Type.OriginalValue = model.Type.Value;

                // Owner codes are copied only when the record carries them, so a null owner code
                // keeps whatever value and original value the model already had.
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

                // Audit fields are filled only from fetched records; the update overload instead
                // copies VersionNumber.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }

        /// <summary>
        /// Populates the given model from the given list of data contract objects.
        /// </summary>
        /// <param name="list">The list to be populated.</param>
        /// <param name="dcs">The list of data contract objects to use for populating the model.</param>
        public static NodeBase<PaymentTermsModelValueNode> Transform(NodeBase<PaymentTermsModelValueNode> list, CustomListDataContract<PaymentTermsDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<PaymentTermsModelValueNode>();

                // The paging flag is copied only when at least one record arrived; an empty or
                // null batch leaves the list and its flag untouched and returns the list as
                // passed, possibly null.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Entries already in the list are keyed by InternalUID so a record seen again
                // refreshes its existing model instead of adding a second node. ToDictionary
                // throws if two existing nodes share an InternalUID.
                var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        // Passing null makes the single-record overload create the model.
                        var model = Transform(null, dc);

                        list.AddChildNode(new PaymentTermsModelValueNode(model));
                        // Registering the new model here means a later record in the same batch
                        // with this InternalUID updates it rather than adding a duplicate node.
                        models.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The existing model is refreshed in place, so its node keeps its position
                        // in the list.
                        Transform(models[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Populates the given model from the given data contract object.
        /// </summary>
        /// <param name="model">The model to be populated.</param>
        /// <param name="dc">The data contract to use for populating the model.</param>
        public static PaymentTermsModel Transform(PaymentTermsModel model, PaymentTermsUpdateDataContract dc)
        {
            if (dc != null)
            {
                // Same rule as the fetched-record overload: a null model is replaced by a new one,
                // and a null contract returns the model unchanged.
                if (model == null)
                    model = new PaymentTermsModel();

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;

                if (dc.Description != null)
                {
                    foreach (var value in dc.Description)
                    {
                        model.Description.SetValueFromCulture(value.Language, value.Value);
                    }
                }

                model.AccessType.Value = dc.AccessType;
                model.AccessType.OriginalValue = model.AccessType.Value;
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
                // VersionNumber exists only on the update contract and is marked original like the
                // other fields.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            return model;
        }

        /// <summary>
        /// Populates the given model from the given list of data contract objects.
        /// </summary>
        /// <param name="list">The list to be populated.</param>
        /// <param name="dcs">The list of data contract objects to use for populating the model.</param>
        public static NodeBase<PaymentTermsModelValueNode> Transform(NodeBase<PaymentTermsModelValueNode> list, CustomListDataContract<PaymentTermsUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<PaymentTermsModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Same keyed merge as the fetched-record overload: matching InternalUIDs are
                // refreshed in place, new ones are appended in batch order.
                var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);

                        list.AddChildNode(new PaymentTermsModelValueNode(model));
                        models.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(models[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
    }
}
