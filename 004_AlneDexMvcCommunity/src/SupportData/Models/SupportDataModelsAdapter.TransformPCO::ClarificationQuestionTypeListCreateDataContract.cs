/*
 * Copies clarification question type list data contracts, in both create and update forms, into
 * MVC models. Each field gets its Value from the contract, then its OriginalValue is set to the
 * same value, so the model starts out matching what was loaded. The single-item overloads fill a
 * given model or create one. The list overloads merge a contract list into a tree node, matching
 * items by InternalUID: known models are refilled in place and unknown ones are appended. The
 * update path also copies VersionNumber.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using System.Web.Profile;
using System.Web.Security;
using System.Xml.Schema;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.Translator.Services.Contracts;

using AlneDex.Services.Community.Contracts.SupportData;


using NCO = Fenlalio.CommonLibrary.Collections;
using CORE = Fenlalio.CommonLibrary.SOA;
using NCB = Fenlalio.CommonLibrary.Services.Contracts;
using PCO = AlneDex.Services.Community.Contracts.SupportData;
using TS = Fenlalio.Translator.Services.Contracts;

using Newtonsoft.Json;
using CERT = AlneDex.CertificateValidator.Client;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    public static partial class SupportDataModelsAdapter
    {
        /// <summary>
        /// Returns the model unchanged, possibly null, when dc is null. Otherwise it creates the
        /// model if needed and overwrites it from dc.
        /// </summary>
        public static ClarificationQuestionTypeListModel Transform(ClarificationQuestionTypeListModel model, PCO::ClarificationQuestionTypeListCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new ClarificationQuestionTypeListModel();

                // InternalUID is the key the list overloads use to pair contract items with
                // existing models, so it must be copied before the model is cached.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Value and OriginalValue are set to the same value, so the field starts out equal
                // to what came from the contract.
                model.Id.OriginalValue = model.Id.Value;
                if (dc.ClarificationQuestionTypes != null)
                {
                    // A null nested collection skips this block, so an existing model keeps its
                    // previous ClarificationQuestionTypes instead of having them cleared.
                    model.ClarificationQuestionTypes.Value = Transform(model.ClarificationQuestionTypes.Value, dc.ClarificationQuestionTypes);
                    model.ClarificationQuestionTypes.OriginalValue = model.ClarificationQuestionTypes.Value;
                }
                if (dc.Description != null)
                {
                    // Descriptions are merged per language. A language missing from dc keeps
                    // whatever text the model already held for it.
                    foreach (CORE::MultiLanguageDataContractValue<string> dMultiDescription in dc.Description)
                        model.Description.SetValueFromCulture(dMultiDescription.Language, dMultiDescription.Value);
                }
                // These fields are copied unconditionally, so a default value in the contract
                // overwrites an earlier value in the model.
                model.AccessType.Value = dc.AccessType;
                model.AccessType.OriginalValue = model.AccessType.Value;
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
                model.Type.Value = dc.Type;
                model.Type.OriginalValue = model.Type.Value;
                // Null owner codes are skipped, so refilling an existing model never blanks an
                // owner code it already has.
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
        /// When dcs is null or empty, the list is returned as given, possibly null, and
        /// HasMoreChildNodes is left untouched.
        /// </summary>
        public static NodeBase<ClarificationQuestionTypeListModelValueNode> Transform(NodeBase<ClarificationQuestionTypeListModelValueNode> list, CORE::CustomListDataContract<PCO::ClarificationQuestionTypeListCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<ClarificationQuestionTypeListModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // The cache is built from the nodes already in the list. ToDictionary throws if
                // two of those nodes share an InternalUID.
                Dictionary<Guid, ClarificationQuestionTypeListModel> dModelCache = list.ToDictionary(o => ((Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase)o.Value).InternalUID, o => o.Value);

                foreach (PCO::ClarificationQuestionTypeListCreateDataContract dcModel in dcs.Items)
                {
                    // For example, if the list holds A and dcs holds A and B, A is refilled in
                    // place and B is appended as a new node. Adding B to the cache means a second
                    // B later in dcs updates that node instead of adding a duplicate.
                    if (!dModelCache.ContainsKey(dcModel.InternalUID))
                    {
                        // Casting null picks the create-contract overload and forces a fresh model
                        // for the new node.
                        var dModel = Transform((ClarificationQuestionTypeListModel)null, dcModel);
                        list.AddChildNode(new ClarificationQuestionTypeListModelValueNode(dModel));
                        dModelCache.Add(dcModel.InternalUID, dModel);
                    }
                    else
                        Transform(dModelCache[dcModel.InternalUID], dcModel);
                }
            }
            return list;
        }

		/// <summary>
		/// Same field mapping as the create-contract overload, plus VersionNumber, which only the
		/// update contract carries.
		/// </summary>
		public static ClarificationQuestionTypeListModel Transform(ClarificationQuestionTypeListModel model, PCO::ClarificationQuestionTypeListUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new ClarificationQuestionTypeListModel();

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                // As with create contracts, a null nested collection leaves the model's current
                // ClarificationQuestionTypes in place.
                if (dc.ClarificationQuestionTypes != null)
                {
                    model.ClarificationQuestionTypes.Value = Transform(model.ClarificationQuestionTypes.Value, dc.ClarificationQuestionTypes);
                    model.ClarificationQuestionTypes.OriginalValue = model.ClarificationQuestionTypes.Value;
                }
                if (dc.Description != null)
                {
                    foreach (CORE::MultiLanguageDataContractValue<string> dMultiDescription in dc.Description)
                        model.Description.SetValueFromCulture(dMultiDescription.Language, dMultiDescription.Value);
                }
                model.AccessType.Value = dc.AccessType;
                model.AccessType.OriginalValue = model.AccessType.Value;
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
                model.Type.Value = dc.Type;
                model.Type.OriginalValue = model.Type.Value;
                // Null owner codes are skipped here too, preserving values already in the model.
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
                // VersionNumber is copied unconditionally, like the other scalar fields.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }

        /// <summary>
        /// Same merge-by-InternalUID logic as the create-contract list overload, applied to update
        /// contracts.
        /// </summary>
        public static NodeBase<ClarificationQuestionTypeListModelValueNode> Transform(NodeBase<ClarificationQuestionTypeListModelValueNode> list, CORE::CustomListDataContract<PCO::ClarificationQuestionTypeListUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<ClarificationQuestionTypeListModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Existing nodes are keyed by InternalUID, so update contracts refill the models
                // they match and never duplicate them.
                Dictionary<Guid, ClarificationQuestionTypeListModel> dModelCache = list.ToDictionary(o => ((Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase)o.Value).InternalUID, o => o.Value);

                foreach (PCO::ClarificationQuestionTypeListUpdateDataContract dcModel in dcs.Items)
                {
                    if (!dModelCache.ContainsKey(dcModel.InternalUID))
                    {
                        // The null cast selects the update-contract overload, so new nodes also
                        // receive VersionNumber.
                        var dModel = Transform((ClarificationQuestionTypeListModel)null, dcModel);
                        list.AddChildNode(new ClarificationQuestionTypeListModelValueNode(dModel));
                        dModelCache.Add(dcModel.InternalUID, dModel);
                    }
                    else
                        Transform(dModelCache[dcModel.InternalUID], dcModel);
                }
            }
            // A null list is returned as null only when dcs had no items. Otherwise a node was
            // created above.
            return list;
        }
    }
}
