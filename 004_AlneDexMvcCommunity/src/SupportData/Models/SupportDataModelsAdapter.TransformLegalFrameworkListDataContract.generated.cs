/*
 * Copies LegalFrameworkList service data contracts into MVC view models, either filling the model
 * passed in or creating one when it is null. Each copied field gets the same incoming value in
 * both Value and OriginalValue, so a freshly loaded model starts with the two equal. The list
 * overloads merge a batch of contracts into a tree node keyed by InternalUID: matching children
 * are updated in place through the single-item overload, and unmatched ones are created and
 * appended. The update-contract variants follow the same path but also copy VersionNumber and do
 * not fill audit data.
 */
using System;
using System.Linq;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.CommonBusiness.Mvc.Helpers;
using AlneDex.CommonLibrary.Mvc.Controllers;
using AlneDex.CommonBusiness.Mvc.Models;
using Fenlalio.ReferenceData.Mvc.Helpers;
using Fenlalio.Translator.Mvc.Helpers;
using Fenlalio.CommonLibrary.DocumentsManager;
using Archive = AlneDex.Archive.Client;
using AlneDex.CertificateValidator.Client;


using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.SupportData.Models {
    /// <summary>
    /// View Model Helper - Designer to DataContract
    /// </summary>
    public static partial class SupportDataModelsAdapter {
        /// <summary>
		/// Transforms from LegalFrameworkListDataContract to LegalFrameworkListModel
		/// </summary>
		/// <param name="dc">Source DataContract</param>
        /// <returns>Resulting Model</returns>
        public static LegalFrameworkListModel Transform(LegalFrameworkListModel model, LegalFrameworkListDataContract dc)
        {
            // A null contract leaves everything untouched and returns the model argument as given,
            // which may itself be null.
            if (dc != null)
            {
                // Reusing a non-null model instead of always allocating lets the list overloads
                // refresh existing children in place and ignore the return value.
                if (model == null)
                {
                    model = new LegalFrameworkListModel();
                }

                // InternalUID is the key the list overloads use to match incoming contracts to
                // existing child nodes, so it has to be copied before the model joins a list.
                model.InternalUID = dc.InternalUID;
                
                model.Id.Value = dc.Id;
                // Copying Value into OriginalValue records the loaded value as the baseline, so
                // after loading the two start out equal.
                model.Id.OriginalValue = model.Id.Value;
                // For Entities we consider value already assigned
                
                if (dc.LegalFrameworks != null) {
                    // The current nested value is passed to the Transform overload for the nested
                    // list, so existing entries are merged rather than replaced. A null nested
                    // list in the contract skips this and keeps the model's previous value.
                    model.LegalFrameworks.Value = Transform(model.LegalFrameworks.Value, dc.LegalFrameworks);
                    model.LegalFrameworks.OriginalValue = model.LegalFrameworks.Value;
                }
    
                if (dc.Description != null) {
                    // Only the languages present in the contract are set. Translations the model
                    // already holds for other languages are not cleared by this loop.
                    foreach (MultiLanguageDataContractValue<string> translationDataContract in dc.Description) {
                            model.Description.SetValueFromCulture(translationDataContract.Language, translationDataContract.Value);
                    }
                }
                
                // AccessType, ActivationState and Type are copied without a null check, unlike the
                // owner codes below, so the contract's value always overwrites the model's.
                model.AccessType.Value = dc.AccessType;
                model.AccessType.OriginalValue = model.AccessType.Value;

                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;

                model.Type.Value = dc.Type;
                model.Type.OriginalValue = model.Type.Value;

                // Owner codes are copied only when non-null. A null code in the contract therefore
                // keeps whatever the model held before, for example from an earlier load.
                if (dc.OwnerPortalCode != null) {
                    model.OwnerPortalCode.Value = dc.OwnerPortalCode;
                    model.OwnerPortalCode.OriginalValue = model.OwnerPortalCode.Value;
                }

                if (dc.OwnerCompanyCode != null) {
                    model.OwnerCompanyCode.Value = dc.OwnerCompanyCode;
                    model.OwnerCompanyCode.OriginalValue = model.OwnerCompanyCode.Value;
                }
                
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;

                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;

                // Audit data is filled only for the read contract. The update-contract overload
                // below has no equivalent step.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        /// <summary>
        /// Transforms from a set of LegalFrameworkListDataContracts to a a set of LegalFrameworkListModel Value Nodes
        /// This method also merges the existed models sent with current models from service result
        /// </summary>
        /// <param name="list">source tree node</param>
        /// <param name="dcs">a set of data contracts</param>
        /// <returns>a tree node containing a set of resulting Models</returns>
        public static NodeBase<LegalFrameworkListModelValueNode> Transform(NodeBase<LegalFrameworkListModelValueNode> list, CustomListDataContract<LegalFrameworkListDataContract> dcs)
        {
            // A null or empty batch returns the list argument as given, possibly null, and leaves
            // its HasMoreChildNodes flag unchanged.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<LegalFrameworkListModelValueNode>();
                }
                // The paging flag is taken from the latest batch, so each merge overwrites the
                // value set by the previous one.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // The index is built from the children already in the node. If two existing
                // children share an InternalUID, ToDictionary throws ArgumentException before any
                // contract is processed.
                var childNodes = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (LegalFrameworkListDataContract dc in dcs.Items)
                {
                    if (!childNodes.ContainsKey(dc.InternalUID))
                    {
                        var item = Transform((LegalFrameworkListModel)null, dc);
                        list.AddChildNode(new LegalFrameworkListModelValueNode(item));
                        // Registering the new model in the index means a later contract with the
                        // same InternalUID in the same batch updates this model instead of adding
                        // a second node. For a batch A, B, A, the node gains two children, and the
                        // second A overwrites the first.
                        childNodes.Add(dc.InternalUID, item);
                    }
                    else
                    {
                        // The model is non-null here, so the single-item overload fills it in
                        // place and the returned reference can be discarded.
                        Transform(childNodes[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        
        /// <summary>
        /// Transforms from LegalFrameworkListUpdateDataContract to LegalFrameworkListModel
        /// </summary>
        /// <param name="dc">Source DataContract</param>
        /// <returns>Resulting Model</returns>
        public static LegalFrameworkListModel Transform(LegalFrameworkListModel model, LegalFrameworkListUpdateDataContract dc)
        {
            // The field handling matches the read-contract overload, including the null checks on
            // the nested list, Description and owner codes, except that VersionNumber is also
            // copied and audit data is not filled.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new LegalFrameworkListModel();
                }

                model.InternalUID = dc.InternalUID;
                
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                // For Entities we consider value already assigned
                
                if (dc.LegalFrameworks != null) {
                    model.LegalFrameworks.Value = Transform(model.LegalFrameworks.Value, dc.LegalFrameworks);
                    model.LegalFrameworks.OriginalValue = model.LegalFrameworks.Value;
                }
    
                if (dc.Description != null) {
                    foreach (MultiLanguageDataContractValue<string> translationDataContract in dc.Description) {
                            model.Description.SetValueFromCulture(translationDataContract.Language, translationDataContract.Value);
                    }
                }
                
                model.AccessType.Value = dc.AccessType;
                model.AccessType.OriginalValue = model.AccessType.Value;

                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;

                model.Type.Value = dc.Type;
                model.Type.OriginalValue = model.Type.Value;

                if (dc.OwnerPortalCode != null) {
                    model.OwnerPortalCode.Value = dc.OwnerPortalCode;
                    model.OwnerPortalCode.OriginalValue = model.OwnerPortalCode.Value;
                }

                if (dc.OwnerCompanyCode != null) {
                    model.OwnerCompanyCode.Value = dc.OwnerCompanyCode;
                    model.OwnerCompanyCode.OriginalValue = model.OwnerCompanyCode.Value;
                }
                
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;

                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;

                // VersionNumber is copied only from update contracts and is given the same
                // Value/OriginalValue baseline as the other fields.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }

        /// <summary>
        /// Transforms from a set of LegalFrameworkListUpdateDataContracts to a a set of LegalFrameworkListModel Value Nodes
        /// This method also merges the existed models sent with current models from service result
        /// </summary>
        /// <param name="list">source tree node</param>
        /// <param name="dcs">a set of data contracts</param>
        /// <returns>a tree node containing a set of resulting Models</returns>
        public static NodeBase<LegalFrameworkListModelValueNode> Transform(NodeBase<LegalFrameworkListModelValueNode> list, CustomListDataContract<LegalFrameworkListUpdateDataContract> dcs)
        {
            // The merge logic matches the read-contract list overload. Here both new and matched
            // children are filled through the update-contract single-item overload, so they gain
            // VersionNumber but no audit data.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<LegalFrameworkListModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                var childNodes = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (LegalFrameworkListUpdateDataContract dc in dcs.Items)
                {
                    if (!childNodes.ContainsKey(dc.InternalUID))
                    {
                        // Passing a typed null selects the update-contract overload and forces a
                        // new model for an unmatched InternalUID.
                        var item = Transform((LegalFrameworkListModel)null, dc);
                        list.AddChildNode(new LegalFrameworkListModelValueNode(item));
                        childNodes.Add(dc.InternalUID, item);
                    }
                    else
                    {
                        // An existing child is refreshed in place. If it was first loaded from a
                        // read contract, it keeps the audit data filled at that time.
                        Transform(childNodes[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
    }
}
