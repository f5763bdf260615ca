/*
 * Copies delivery-conditions data contracts from the service layer into MVC view models and into
 * the child nodes of a tree list. The single-item overloads fill a new or supplied model field by
 * field, setting each tracked field's OriginalValue to the value just loaded so the model starts
 * with no pending edits. The list overloads index the nodes already present by InternalUID, then
 * either append a node for an unseen contract or refresh the existing model in place, so loading
 * further pages merges into the list instead of duplicating entries. Only the read-contract
 * overload copies audit data, and only the update-contract overload copies VersionNumber.
 */
using AlneDex.Mvc.Community.Models.SupportData.Nodes;
using AlneDex.Services.Community.Contracts.SupportData;
using AlneDex.Services.Community.Contracts.SupportData.Generated;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using System.Linq;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    public static partial class SupportDataModelsAdapter
    {
        /// <summary>
        /// A null dc returns the model argument unchanged, which may itself be null; a model is
        /// created only when there is data to copy.
        /// </summary>
        public static DeliveryConditionsModel Transform(DeliveryConditionsModel model, DeliveryConditionsDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new DeliveryConditionsModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Assigning OriginalValue from Value right after the load marks the field as
                // unmodified; leaving this out would make a freshly loaded field look edited to
                // anything comparing the two.
                model.Id.OriginalValue = model.Id.Value;
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;

                // Each description entry is applied per language through SetValueFromCulture;
                // languages already on the model but absent from dc are not touched by this loop,
                // and no OriginalValue is set for descriptions here.
                if (dc.Description != null)
                {
                    foreach (MultiLanguageDataContractValue<string> multiLanguageSupportDataDataContract in dc.Description)
                    {
                        model.Description.SetValueFromCulture(multiLanguageSupportDataDataContract.Language,
                                                            multiLanguageSupportDataDataContract.Value);
                    }
                }
                model.AccessType.Value = dc.AccessType;
                model.AccessType.OriginalValue = model.AccessType.Value;
                model.Type.Value = dc.Type;
                model.Type.OriginalValue = model.Type.Value;
                // A null owner code leaves whatever the model already held, so refreshing an
                // existing model never clears these two fields, whereas the other fields are
                // overwritten even with null or default values.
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

                // Audit values are filled by the shared helper from the read contract; the create
                // and update overloads below have no such step.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }

        /// <summary>
        /// Merges a page of contracts into the list: a null or empty dcs returns the list exactly
        /// as passed, possibly null, without touching HasMoreChildNodes.
        /// </summary>
        public static NodeBase<DeliveryConditionsModelValueNode> Transform(NodeBase<DeliveryConditionsModelValueNode> list, CustomListDataContract<DeliveryConditionsDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<DeliveryConditionsModelValueNode>();
                }
                // Taken from the latest page only, so each call overwrites the flag left by the
                // previous one.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Keyed by InternalUID of the existing children; ToDictionary throws if two
                // current child nodes share an InternalUID. Example: list holds A and B, dcs holds
                // B and C, so B is refreshed in place, C is appended, and the list ends as A, B,
                // C.
                var loadedDeliveryConditionss = list.ToDictionary(o => (o.Value).InternalUID, o => o.Value);

                foreach (DeliveryConditionsDataContract dc in dcs.Items)
                {
                    if (!loadedDeliveryConditionss.ContainsKey(dc.InternalUID))
                    {
                        DeliveryConditionsModel m = Transform(null, dc);
                        list.AddChildNode(new DeliveryConditionsModelValueNode(m));
                        // Recording the new model here means a second contract with the same
                        // InternalUID later in the same page updates this model instead of adding
                        // a second node.
                        loadedDeliveryConditionss.Add(dc.InternalUID, m);
                    }
                    else
                    {
                        // The return value is not needed because the existing model is modified in
                        // place and its node already references it.
                        Transform(loadedDeliveryConditionss[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
        /// <summary>
        /// Same mapping as the read-contract overload, without the audit step; a null dc again
        /// returns the model argument unchanged.
        /// </summary>
        public static DeliveryConditionsModel Transform(DeliveryConditionsModel model, DeliveryConditionsCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new DeliveryConditionsModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;

                if (dc.Description != null)
                {
                    foreach (MultiLanguageDataContractValue<string> multiLanguageSupportDataDataContract in dc.Description)
                    {
                        model.Description.SetValueFromCulture(multiLanguageSupportDataDataContract.Language,
                                                            multiLanguageSupportDataDataContract.Value);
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
            }

            return model;
        }

        /// <summary>
        /// Same merge rules as the read-contract list overload: keyed by InternalUID, new contracts
        /// appended as nodes, known ones refreshed in place, null or empty input returns the list
        /// untouched.
        /// </summary>
        public static NodeBase<DeliveryConditionsModelValueNode> Transform(NodeBase<DeliveryConditionsModelValueNode> list, CustomListDataContract<DeliveryConditionsCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<DeliveryConditionsModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                var loadedDeliveryConditionss = list.ToDictionary(o => (o.Value).InternalUID, o => o.Value);

                foreach (DeliveryConditionsCreateDataContract dc in dcs.Items)
                {
                    if (!loadedDeliveryConditionss.ContainsKey(dc.InternalUID))
                    {
                        DeliveryConditionsModel m = Transform(null, dc);
                        list.AddChildNode(new DeliveryConditionsModelValueNode(m));
                        loadedDeliveryConditionss.Add(dc.InternalUID, m);
                    }
                    else
                    {
                        Transform(loadedDeliveryConditionss[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
        /// <summary>
        /// Same mapping as the create overload, with VersionNumber added; no audit data is copied.
        /// </summary>
        public static DeliveryConditionsModel Transform(DeliveryConditionsModel model, DeliveryConditionsUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new DeliveryConditionsModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;

                if (dc.Description != null)
                {
                    foreach (MultiLanguageDataContractValue<string> multiLanguageSupportDataDataContract in dc.Description)
                    {
                        model.Description.SetValueFromCulture(multiLanguageSupportDataDataContract.Language,
                                                            multiLanguageSupportDataDataContract.Value);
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
                // VersionNumber is tracked like the other fields, so its OriginalValue equals the
                // loaded version until the model is edited.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            return model;
        }
    }
}
