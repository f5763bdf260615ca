/*
 * Copies TSA provider update data contracts into editable TSAProviderModel objects, either one
 * model at a time or merged into a tree node list. The single-item Transform writes each contract
 * field into the model field's Value and then sets its OriginalValue to that same value, so a
 * freshly loaded model shows no pending edits. Many fields are copied only when the contract value
 * is non-null, so a null leaves the model's earlier value untouched. The list Transform keys the
 * existing child nodes by InternalUID, updates matching models in place through the single-item
 * Transform, and appends a new node for each id it has not seen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization.Json;
using System.Security;
using System.Web.Mvc;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Resources;
using AlneDex.Services.Community.Contracts.Tsaproxy;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
    public static partial class TsaproxyModelsAdapter
    {
        #region TSAProviderModel transformations
        /// <summary>
        /// Returns the given model, or a new one when model is null, filled from dc. When dc is
        /// null nothing is created, and the input model, even a null one, is returned unchanged.
        /// </summary>
        public static TSAProviderModel Transform(TSAProviderModel model, TSAProviderUpdateDataContract dc)
        {
            if(dc != null)
            {
                if (model == null)
                    model = new TSAProviderModel();

                // InternalUID is set directly, with no OriginalValue pair, and it is the key the
                // list Transform uses to match contracts to existing models.
                model.InternalUID = dc.InternalUID;
                // Each field is written as a Value then OriginalValue pair. Copying OriginalValue
                // from the value just set makes the two equal, so the field counts as unchanged
                // until the user edits it.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.ProviderName.Value = dc.ProviderName;
                model.ProviderName.OriginalValue = model.ProviderName.Value;
                model.ProviderCountryCode.Value = dc.ProviderCountryCode;
                model.ProviderCountryCode.OriginalValue = model.ProviderCountryCode.Value;
                model.ProviderContactPerson.Value = dc.ProviderContactPerson;
                model.ProviderContactPerson.OriginalValue = model.ProviderContactPerson.Value;
                // For these guarded fields, a null in dc keeps both the Value and the
                // OriginalValue the model already holds. Re-applying a partial contract to an
                // existing model therefore does not blank them, and a new model keeps the defaults
                // of TSAProviderModel.
                if (dc.ProviderContactPhoneNumber != null)
                {
                    model.ProviderContactPhoneNumber.Value = dc.ProviderContactPhoneNumber;
                    model.ProviderContactPhoneNumber.OriginalValue = model.ProviderContactPhoneNumber.Value;
                }

                if(dc.ProviderContactFaxNumber != null)
                {
                    model.ProviderContactFaxNumber.Value = dc.ProviderContactFaxNumber;
                    model.ProviderContactFaxNumber.OriginalValue = model.ProviderContactFaxNumber.Value;
                }

                if(dc.ProviderContactEmail != null)
                {
                    model.ProviderContactEmail.Value = dc.ProviderContactEmail;
                    model.ProviderContactEmail.OriginalValue = model.ProviderContactEmail.Value;
                }

                // TimeStampMode has no null check, so whatever dc holds always replaces the
                // model's value.
                model.TimeStampMode.Value = dc.TimeStampMode;
                model.TimeStampMode.OriginalValue = model.TimeStampMode.Value;

                if(dc.NumberOfTries != null)
                {
                    model.NumberOfTries.Value = dc.NumberOfTries;
                    model.NumberOfTries.OriginalValue = model.NumberOfTries.Value;
                }

                if(dc.ServerURL != null)
                {
                    model.ServerURL.Value = dc.ServerURL;
                    model.ServerURL.OriginalValue = model.ServerURL.Value;
                }

                // Both authentication flags are copied on every call, independent of whether the
                // related certificate or user fields below are present.
                model.HasCertAuthentication.Value = dc.HasCertAuthentication;
                model.HasCertAuthentication.OriginalValue = model.HasCertAuthentication.Value;

                model.HasUserAuthentication.Value = dc.HasUserAuthentication;
                model.HasUserAuthentication.OriginalValue = model.HasUserAuthentication.Value;

                if(dc.CertFilePath != null)
                {
                    model.CertFilePath.Value = dc.CertFilePath;
                    model.CertFilePath.OriginalValue = model.CertFilePath.Value;
                }

                if(dc.CertObject != null)
                {
                    model.CertObject.Value = dc.CertObject;
                    model.CertObject.OriginalValue = model.CertObject.Value;
                }

                if(dc.CertPassword != null)
                {
                    model.CertPassword.Value = dc.CertPassword;
                    model.CertPassword.OriginalValue = model.CertPassword.Value;
                }

                if(dc.UserName != null)
                {
                    model.UserName.Value = dc.UserName;
                    model.UserName.OriginalValue = model.UserName.Value;
                }

                if(dc.UserPassword != null)
                {
                    model.UserPassword.Value = dc.UserPassword;
                    model.UserPassword.OriginalValue = model.UserPassword.Value;
                }

                if(dc.InternalCertFilePath != null)
                {
                    model.InternalCertFilePath.Value = dc.InternalCertFilePath;
                    model.InternalCertFilePath.OriginalValue = model.InternalCertFilePath.Value;
                }

                if(dc.CertAlias != null)
                {
                    model.CertAlias.Value = dc.CertAlias;
                    model.CertAlias.OriginalValue = model.CertAlias.Value;
                }

                if(dc.KeyCertAlias != null)
                {
                    model.KeyCertAlias.Value = dc.KeyCertAlias;
                    model.KeyCertAlias.OriginalValue = model.KeyCertAlias.Value;
                }

                // UseBackupProviders is always overwritten, while the backup provider names that
                // follow are kept from the model when dc leaves them null.
                model.UseBackupProviders.Value = dc.UseBackupProviders;
                model.UseBackupProviders.OriginalValue = model.UseBackupProviders.Value;

                if(dc.BackupProviderName1 != null)
                {
                    model.BackupProviderName1.Value = dc.BackupProviderName1;
                    model.BackupProviderName1.OriginalValue = model.BackupProviderName1.Value;
                }

                if(dc.BackupProviderName2 != null)
                {
                    model.BackupProviderName2.Value = dc.BackupProviderName2;
                    model.BackupProviderName2.OriginalValue = model.BackupProviderName2.Value;
                }

                if(dc.TimestampRequestPolicy != null)
                {
                    model.TimestampRequestPolicy.Value = dc.TimestampRequestPolicy;
                    model.TimestampRequestPolicy.OriginalValue = model.TimestampRequestPolicy.Value;
                }

                model.ConcatenateCompanyData.Value = dc.ConcatenateCompanyData;
                model.ConcatenateCompanyData.OriginalValue = model.ConcatenateCompanyData.Value;

                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;

                // VersionNumber is reset together with its OriginalValue, so after this call the
                // model carries the version of the contract it was loaded from.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }

        /// <summary>
        /// Merges dcs into list and returns it. A null or empty dcs returns list as given, possibly
        /// null, without touching HasMoreChildNodes or any child.
        /// </summary>
        public static NodeBase<TSAProviderModelValueNode> Transform(NodeBase<TSAProviderModelValueNode> list, CustomListDataContract<TSAProviderUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<TSAProviderModelValueNode>();

                // This paging flag is overwritten from every non-empty batch.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // ToDictionary throws an ArgumentException if two existing child nodes share an
                // InternalUID.
                Dictionary<Guid, TSAProviderModel> lookup = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (TSAProviderUpdateDataContract dc in dcs.Items)
                {
                    // Example: list holds A and dcs holds A, B, B. A is updated in place, and the
                    // first B adds a node. Because lookup.Add registers that node, the second B
                    // updates it instead of adding a duplicate. Nodes absent from dcs stay in the
                    // list.
                    if (!lookup.ContainsKey(dc.InternalUID))
                    {
                        var newItem = Transform(null, dc);
                        list.AddChildNode(new TSAProviderModelValueNode(newItem));
                        lookup.Add(dc.InternalUID, newItem);
                    }
                    else
                    {
                        // The return value can be ignored, because a non-null model is filled in
                        // place and returned as the same object.
                        Transform(lookup[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
        #endregion
    }
}
