/*
 * Copies TSA provider data contracts into editable models, either one contract into one model or a
 * whole list into a tree node of model nodes. Each copied field sets Value first and then sets
 * OriginalValue from that Value, so the two match after the copy. The list overload keys the
 * node's existing models by InternalUID. It refreshes matching models in place through the
 * single-item overload and appends new nodes for UIDs it has not seen. Audit data is filled by
 * ModelAdapterHelper.FillModelAudit after the field copy.
 */
using AlneDex.Services.Community.Contracts.Tsaproxy;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
    public static partial class TsaproxyModelsAdapter
    {
        /// <summary>
        /// Returns the model it was given, or a new TSAProviderModel when model is null and dc is
        /// not. A null dc returns model untouched, which may itself be null.
        /// </summary>
        public static TSAProviderModel Transform(TSAProviderModel model, TSAProviderDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new TSAProviderModel();
                }
                model.InternalUID = dc.InternalUID;

                // Id, ProviderName, ProviderCountryCode and ProviderContactPerson are copied
                // without a null check, so a null in the contract overwrites whatever the model
                // held. Each OriginalValue reads the Value assigned just before it, so the order
                // of each pair matters.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.ProviderName.Value = dc.ProviderName;
                model.ProviderName.OriginalValue = model.ProviderName.Value;
                model.ProviderCountryCode.Value = dc.ProviderCountryCode;
                model.ProviderCountryCode.OriginalValue = model.ProviderCountryCode.Value;
                model.ProviderContactPerson.Value = dc.ProviderContactPerson;
                model.ProviderContactPerson.OriginalValue = model.ProviderContactPerson.Value;
                // From here on, reference-typed fields are copied only when the contract value is
                // non-null. When refreshing an existing model, a null in the contract therefore
                // keeps the model's earlier value instead of clearing it. For example, a model
                // with a fax number keeps it when dc.ProviderContactFaxNumber is null.
                bool flag = dc.ProviderContactPhoneNumber != null;
                if (flag)
                {
                    model.ProviderContactPhoneNumber.Value = dc.ProviderContactPhoneNumber;
                    model.ProviderContactPhoneNumber.OriginalValue = model.ProviderContactPhoneNumber.Value;
                }
                bool flag2 = dc.ProviderContactFaxNumber != null;
                if (flag2)
                {
                    model.ProviderContactFaxNumber.Value = dc.ProviderContactFaxNumber;
                    model.ProviderContactFaxNumber.OriginalValue = model.ProviderContactFaxNumber.Value;
                }
                bool flag3 = dc.ProviderContactEmail != null;
                if (flag3)
                {
                    model.ProviderContactEmail.Value = dc.ProviderContactEmail;
                    model.ProviderContactEmail.OriginalValue = model.ProviderContactEmail.Value;
                }
                // The contract's TimeStampMode is a non-nullable value and is wrapped into the
                // model's nullable type, so it is always copied.
                model.TimeStampMode.Value = new TimeStampModesDataContract?(dc.TimeStampMode);
                model.TimeStampMode.OriginalValue = model.TimeStampMode.Value;
                // NumberOfTries is nullable on the contract and follows the same rule as the
                // reference fields: no value means the model's prior value stays.
                bool hasValue = dc.NumberOfTries.HasValue;
                if (hasValue)
                {
                    model.NumberOfTries.Value = dc.NumberOfTries;
                    model.NumberOfTries.OriginalValue = model.NumberOfTries.Value;
                }
                bool flag4 = dc.ServerURL != null;
                if (flag4)
                {
                    model.ServerURL.Value = dc.ServerURL;
                    model.ServerURL.OriginalValue = model.ServerURL.Value;
                }
                // Boolean flags on the contract are non-nullable, so they are always copied,
                // wrapped as bool?.
                model.HasCertAuthentication.Value = new bool?(dc.HasCertAuthentication);
                model.HasCertAuthentication.OriginalValue = model.HasCertAuthentication.Value;
                model.HasUserAuthentication.Value = new bool?(dc.HasUserAuthentication);
                model.HasUserAuthentication.OriginalValue = model.HasUserAuthentication.Value;
                bool flag5 = dc.CertFilePath != null;
                if (flag5)
                {
                    model.CertFilePath.Value = dc.CertFilePath;
                    model.CertFilePath.OriginalValue = model.CertFilePath.Value;
                }
                bool flag6 = dc.CertObject != null;
                if (flag6)
                {
                    model.CertObject.Value = dc.CertObject;
                    model.CertObject.OriginalValue = model.CertObject.Value;
                }
                bool flag7 = dc.CertPassword != null;
                if (flag7)
                {
                    model.CertPassword.Value = dc.CertPassword;
                    model.CertPassword.OriginalValue = model.CertPassword.Value;
                }
                bool flag8 = dc.UserName != null;
                if (flag8)
                {
                    model.UserName.Value = dc.UserName;
                    model.UserName.OriginalValue = model.UserName.Value;
                }
                bool flag9 = dc.UserPassword != null;
                if (flag9)
                {
                    model.UserPassword.Value = dc.UserPassword;
                    model.UserPassword.OriginalValue = model.UserPassword.Value;
                }
                bool flag10 = dc.InternalCertFilePath != null;
                if (flag10)
                {
                    model.InternalCertFilePath.Value = dc.InternalCertFilePath;
                    model.InternalCertFilePath.OriginalValue = model.InternalCertFilePath.Value;
                }
                bool flag11 = dc.CertAlias != null;
                if (flag11)
                {
                    model.CertAlias.Value = dc.CertAlias;
                    model.CertAlias.OriginalValue = model.CertAlias.Value;
                }
                bool flag12 = dc.KeyCertAlias != null;
                if (flag12)
                {
                    model.KeyCertAlias.Value = dc.KeyCertAlias;
                    model.KeyCertAlias.OriginalValue = model.KeyCertAlias.Value;
                }
                model.UseBackupProviders.Value = new bool?(dc.UseBackupProviders);
                model.UseBackupProviders.OriginalValue = model.UseBackupProviders.Value;
                bool flag13 = dc.BackupProviderName1 != null;
                if (flag13)
                {
                    model.BackupProviderName1.Value = dc.BackupProviderName1;
                    model.BackupProviderName1.OriginalValue = model.BackupProviderName1.Value;
                }
                bool flag14 = dc.BackupProviderName2 != null;
                if (flag14)
                {
                    model.BackupProviderName2.Value = dc.BackupProviderName2;
                    model.BackupProviderName2.OriginalValue = model.BackupProviderName2.Value;
                }
                bool flag15 = dc.TimestampRequestPolicy != null;
                if (flag15)
                {
                    model.TimestampRequestPolicy.Value = dc.TimestampRequestPolicy;
                    model.TimestampRequestPolicy.OriginalValue = model.TimestampRequestPolicy.Value;
                }
                model.ConcatenateCompanyData.Value = new bool?(dc.ConcatenateCompanyData);
                model.ConcatenateCompanyData.OriginalValue = model.ConcatenateCompanyData.Value;
                // ActivationState is likewise always copied, wrapped in a nullable.
                model.ActivationState.Value = new BaseStateDataContract?(dc.ActivationState);
                model.ActivationState.OriginalValue = model.ActivationState.Value;
                // Runs after all field copies, on the same model and contract.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        /// <summary>
        /// Merges dcs into list and returns list. A null or empty dcs returns list as given,
        /// possibly null, and leaves HasMoreChildNodes untouched.
        /// </summary>
        public static NodeBase<TSAProviderModelValueNode> Transform(NodeBase<TSAProviderModelValueNode> list, CustomListDataContract<TSAProviderDataContract> dcs)
        {
            bool flag = dcs != null && dcs.Count > 0;
            if (flag)
            {
                bool flag2 = list == null;
                if (flag2)
                {
                    list = new NodeBase<TSAProviderModelValueNode>();
                }
                // Paging state comes from the contract list, so it reflects this batch only.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the node's current children by InternalUID. ToDictionary throws if two
                // existing children share a UID.
                Dictionary<Guid, TSAProviderModel> dictionary = list.ToDictionary((TSAProviderModelValueNode o) => o.Value.InternalUID, (TSAProviderModelValueNode o) => o.Value);
                foreach (TSAProviderDataContract dataContract in dcs.Items)
                {
                    // Example: the list holds UID A and dcs carries A then B. A is refreshed in
                    // place and a new node for B is appended. Adding B's UID to the dictionary
                    // means a repeated B later in the same dcs refreshes that node instead of
                    // adding a second one.
                    bool flag3 = !dictionary.ContainsKey(dataContract.InternalUID);
                    TSAProviderModel tsaproviderModel;
                    if (flag3)
                    {
                        tsaproviderModel = Transform((TSAProviderModel)null, dataContract);
                        list.AddChildNode(new TSAProviderModelValueNode(tsaproviderModel));
                        dictionary.Add(dataContract.InternalUID, tsaproviderModel);
                    }
                    else
                    {
                        // The return value is not needed because the existing model is updated in
                        // place.
                        Transform(dictionary[dataContract.InternalUID], dataContract);
                    }
                }
            }
            // With a non-empty dcs this is never null, because a missing list was created above.
            return list;
        }
    }
}
