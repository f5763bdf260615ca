/*
 * Maps data between service contracts and MVC models for commercial agreement lists and base
 * announcement type items. Going from contract to model, the single-item Transform copies each
 * contract field into the model's Value and OriginalValue. The list overload merges a batch of
 * contracts into a tree node, matching entries by InternalUID and updating the models it already
 * holds. Going from model to contract, a new contract is built with only the fields whose model
 * wrapper has a value, and then audit data is filled in. The list overload maps each child node in
 * turn.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.ProcessingService;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
using Fenlalio.CommonLibrary.Services.Server.Common.Log;
using Fenlalio.CommonLibrary.Services.Server.Exceptions;
using Fenlalio.CommonLibrary.SOA.Faults.Security;
using Fenlalio.CommonLibrary.SOA.Services;
using Fenlalio.CommonLibrary.SOA.Services.Security;
using Fenlalio.CommonLibrary.Translator;
using Fenlalio.CommonLibrary.Translator.Core;
using Fenlalio.CommonLibrary.Translator.DataSources;
using Fenlalio.CommonLibrary.Translator.DataSources.Proxy;
using Fenlalio.CommonLibrary.Translator.DataSources.TextProvider;
using Fenlalio.CommonLibrary.Translator.Utils;
using Fenlalio.Translator.Services.Contracts.Types;
using Fenlalio.Translator.Services.Contracts.Types.Export;

using AlneDex.Services.Community.Contracts.Announcement;
using AlneDex.Services.Community.Contracts.SupportData;
using AlneDex.CommonBusiness.Services.Contracts.CodeList;
using AlneDex.CommonBusiness.Services.Contracts.Date;
using AlneDex.CommonBusiness.Services.Contracts.Reference;
using AlneDex.CommonBusiness.Services.Contracts.Types;
using AlneDex.Common.Services.Contracts;
using AlneDex.Community.Services.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    public static partial class SupportDataModelsAdapter
    {

        /// <summary>
        /// Fills a commercial agreement model from an update contract and returns it. A null
        /// contract returns the model exactly as given, which may be null. A null model is replaced
        /// by a new instance. Scalar fields get the same value in Value and OriginalValue, so the
        /// loaded data becomes its own baseline and does not look like a user edit.
        /// </summary>
        public static CommercialAgreementListModel Transform(CommercialAgreementListModel model, CommercialAgreementListUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CommercialAgreementListModel();
                }

                model.InternalUID = dc.InternalUID;
                
                // Fields are read through the generated base contract type, and the code casts to
                // it for every access. Id is always overwritten, even when the contract carries a
                // default value.
                model.Id.Value = ((AlneDex.Services.Community.Contracts.SupportData.Generated.CommercialAgreementListUpdateDataContractGenerated)dc).Id;
                model.Id.OriginalValue = model.Id.Value;
                
                // Agreements is replaced only when the contract supplies it. A null collection
                // leaves whatever the model already held. The nested Transform overload is picked
                // by the argument types.
                if (((AlneDex.Services.Community.Contracts.SupportData.Generated.CommercialAgreementListUpdateDataContractGenerated)dc).Agreements != null)
                {
                    model.Agreements.Value = Transform(model.Agreements.Value, ((AlneDex.Services.Community.Contracts.SupportData.Generated.CommercialAgreementListUpdateDataContractGenerated)dc).Agreements);
                    model.Agreements.OriginalValue = model.Agreements.Value;
                }
                
                // Description values are applied one language at a time. Languages missing from
                // the contract keep their current model values, and no OriginalValue is set for
                // this field.
                if (((AlneDex.Services.Community.Contracts.SupportData.Generated.CommercialAgreementListUpdateDataContractGenerated)dc).Description != null)
                {
                    foreach (var mdc in ((AlneDex.Services.Community.Contracts.SupportData.Generated.CommercialAgreementListUpdateDataContractGenerated)dc).Description)
                    {
                        model.Description.SetValueFromCulture(mdc.Language, mdc.Value);
                    }
                }
                
                // AccessType, ActivationState and Type are copied without a null check, so the
                // contract's values always win.
                model.AccessType.Value = ((AlneDex.Services.Community.Contracts.SupportData.Generated.CommercialAgreementListUpdateDataContractGenerated)dc).AccessType;
                model.AccessType.OriginalValue = model.AccessType.Value;
                
                model.ActivationState.Value = ((AlneDex.Services.Community.Contracts.SupportData.Generated.CommercialAgreementListUpdateDataContractGenerated)dc).ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
                
                model.Type.Value = ((AlneDex.Services.Community.Contracts.SupportData.Generated.CommercialAgreementListUpdateDataContractGenerated)dc).Type;
                model.Type.OriginalValue = model.Type.Value;
                
                // OwnerPortalCode and OwnerCompanyCode are guarded the same way as Agreements. A
                // null in the contract never clears an existing model value.
                if (((AlneDex.Services.Community.Contracts.SupportData.Generated.CommercialAgreementListUpdateDataContractGenerated)dc).OwnerPortalCode != null)
                {
                    model.OwnerPortalCode.Value = ((AlneDex.Services.Community.Contracts.SupportData.Generated.CommercialAgreementListUpdateDataContractGenerated)dc).OwnerPortalCode;
                    model.OwnerPortalCode.OriginalValue = model.OwnerPortalCode.Value;
                }
                
                if (((AlneDex.Services.Community.Contracts.SupportData.Generated.CommercialAgreementListUpdateDataContractGenerated)dc).OwnerCompanyCode != null)
                {
                    model.OwnerCompanyCode.Value = ((AlneDex.Services.Community.Contracts.SupportData.Generated.CommercialAgreementListUpdateDataContractGenerated)dc).OwnerCompanyCode;
                    model.OwnerCompanyCode.OriginalValue = model.OwnerCompanyCode.Value;
                }
                
                // UniqueIdentifier, DefaultLanguage and VersionNumber are copied unconditionally,
                // so a reused model always gets the contract's version number.
                model.UniqueIdentifier.Value = ((AlneDex.Services.Community.Contracts.SupportData.Generated.CommercialAgreementListUpdateDataContractGenerated)dc).UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                
                model.DefaultLanguage.Value = ((AlneDex.Services.Community.Contracts.SupportData.Generated.CommercialAgreementListUpdateDataContractGenerated)dc).DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
                
                model.VersionNumber.Value = ((AlneDex.Services.Community.Contracts.SupportData.Generated.CommercialAgreementListUpdateDataContractGenerated)dc).VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            // Returns the same instance that was passed in when one was given, so callers holding
            // the old reference see the updates.
            return model;
        }

        /// <summary>
        /// Merges a batch of update contracts into a node list. Existing models whose InternalUID
        /// appears in the batch are updated in place. New InternalUIDs are appended as new nodes,
        /// and nodes absent from the batch are left untouched.
        /// </summary>
        public static NodeBase<CommercialAgreementListModelValueNode> Transform(NodeBase<CommercialAgreementListModelValueNode> list, CustomListDataContract<CommercialAgreementListUpdateDataContract> dcs)
        {
            // A null or empty batch returns the list as given, possibly null, and
            // HasMoreChildNodes is not changed.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<CommercialAgreementListModelValueNode>();
                }
                // Carries the service's paging flag onto the node so the view can tell whether
                // more entities exist beyond this batch.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Index of the current models by InternalUID. ToDictionary throws if two existing
                // nodes share an InternalUID.
                Dictionary<Guid, CommercialAgreementListModel> dictBaseInternalUIDToInstance = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                CommercialAgreementListModel model;
                foreach (CommercialAgreementListUpdateDataContract dc in dcs.Items)
                {
                    // Each newly created model is added to the index as well as to the list. A
                    // repeated InternalUID later in the same batch then updates that model rather
                    // than appending a second node. For example, with existing A and a batch of B,
                    // A, B, the code appends B once, updates A, then updates B again with the
                    // second entry's data.
                    if (!dictBaseInternalUIDToInstance.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new CommercialAgreementListModelValueNode(model));
                        dictBaseInternalUIDToInstance.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // Updating in place keeps the node's position in the list and keeps any
                        // references to the model valid.
                        Transform(dictBaseInternalUIDToInstance[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        
        /// <summary>
        /// Builds a new contract from an announcement type item model. A null model yields null.
        /// </summary>
        public static BaseAnnouncementTypeItemDataContract Transform(BaseAnnouncementTypeItemModel model)
        {
            BaseAnnouncementTypeItemDataContract dc = null;
            if (model != null)
            {
                dc = new BaseAnnouncementTypeItemDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;   
                }
                // Each property is copied only when its wrapper exists and reports HasValue.
                // Otherwise the contract keeps its default, so unset model fields are not sent as
                // explicit values.
                if (model.FenlalioId != null && model.FenlalioId.HasValue)
                {
                    ((AlneDex.Services.Community.Contracts.SupportData.Generated.BaseAnnouncementTypeItemDataContractGenerated)dc).FenlalioId = model.FenlalioId.Value;
                }
                if (model.BaseId != null && model.BaseId.HasValue)
                {
                    ((AlneDex.Services.Community.Contracts.SupportData.Generated.BaseAnnouncementTypeItemDataContractGenerated)dc).BaseId = model.BaseId.Value;
                }
                if (model.BaseDescription != null && model.BaseDescription.HasValue)
                {
                    ((AlneDex.Services.Community.Contracts.SupportData.Generated.BaseAnnouncementTypeItemDataContractGenerated)dc).BaseDescription = model.BaseDescription.Value;
                }
                if (model.IsFallback != null && model.IsFallback.HasValue)
                {
                    ((AlneDex.Services.Community.Contracts.SupportData.Generated.BaseAnnouncementTypeItemDataContractGenerated)dc).IsFallback = model.IsFallback.Value;
                }
                // Id and Disabled hold a further wrapped value, which the second .Value reads.
                if (model.Id != null && model.Id.HasValue)
                {
                    ((AlneDex.Services.Community.Contracts.SupportData.Generated.BaseAnnouncementTypeItemDataContractGenerated)dc).Id = model.Id.Value.Value;
                }
                // Description is rebuilt as a fresh collection with one entry per language value
                // returned by GetAllValues.
                if (model.Description != null && model.Description.HasValue)
                {
                    ((AlneDex.Services.Community.Contracts.SupportData.Generated.BaseAnnouncementTypeItemDataContractGenerated)dc).Description = new MultiLanguageDataContractValueCollection<string>();
                    foreach (var mdc in model.Description.GetAllValues())
                    {
                        ((AlneDex.Services.Community.Contracts.SupportData.Generated.BaseAnnouncementTypeItemDataContractGenerated)dc).Description.Add(new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValue<string>() { Language = mdc.Language, Value = mdc.Value });
                    }
                }
                if (model.ExternalID != null && model.ExternalID.HasValue)
                {
                    ((AlneDex.Services.Community.Contracts.SupportData.Generated.BaseAnnouncementTypeItemDataContractGenerated)dc).ExternalID = model.ExternalID.Value;
                }
                if (model.Disabled != null && model.Disabled.HasValue)
                {
                    ((AlneDex.Services.Community.Contracts.SupportData.Generated.BaseAnnouncementTypeItemDataContractGenerated)dc).Disabled = model.Disabled.Value.Value;
                }
                if (model.MappingID != null && model.MappingID.HasValue)
                {
                    ((AlneDex.Services.Community.Contracts.SupportData.Generated.BaseAnnouncementTypeItemDataContractGenerated)dc).MappingID = model.MappingID.Value;
                }
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    ((AlneDex.Services.Community.Contracts.SupportData.Generated.BaseAnnouncementTypeItemDataContractGenerated)dc).UniqueIdentifier = model.UniqueIdentifier.Value;
                }
                if (model.BaseAnnouncementTypesId != null && model.BaseAnnouncementTypesId.HasValue)
                {
                    ((AlneDex.Services.Community.Contracts.SupportData.Generated.BaseAnnouncementTypeItemDataContractGenerated)dc).BaseAnnouncementTypesId = model.BaseAnnouncementTypesId.Value;
                }
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                {
                    ((AlneDex.Services.Community.Contracts.SupportData.Generated.BaseAnnouncementTypeItemDataContractGenerated)dc).DefaultLanguage = model.DefaultLanguage.Value;
                }
                // Runs after all property copies, on the finished contract, using the same model.
                ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }
        
        /// <summary>
        /// Converts a node list of announcement type item models into a list contract, one contract
        /// per child node, in node order.
        /// </summary>
        public static CustomListDataContract<BaseAnnouncementTypeItemDataContract> Transform(NodeBase<BaseAnnouncementTypeItemModelValueNode> models)
        {
            CustomListDataContract<BaseAnnouncementTypeItemDataContract> dcs = null;
            // A null list or one with no child nodes returns null rather than an empty contract
            // list.
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<BaseAnnouncementTypeItemDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<BaseAnnouncementTypeItemDataContract>();
                foreach (BaseAnnouncementTypeItemModelValueNode node in models.ChildNodes)
                {
                    // Each node's model goes through the single-item Transform, so a node whose
                    // Value is null adds a null entry.
                    dcs.Items.Add(Transform(node.Value));   
                }
            }
            return dcs;
        }
        
    }
}
