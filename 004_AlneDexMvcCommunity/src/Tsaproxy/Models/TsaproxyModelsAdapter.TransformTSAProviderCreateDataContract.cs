/*
 * Copies TSA provider create data contracts from the service layer into the MVC tree-model types.
 * The single-item Transform fills each value field of a TSAProviderModel from a contract and then
 * sets that field's OriginalValue to the same value, so the two match after loading. The list
 * Transform merges a paged contract list into a node tree. It matches entries on InternalUID,
 * updates models already present through the single-item overload and appends a new node for each
 * unseen UID.
 */
#region Usings

using System.Collections.Generic;
using System.Linq;
using AlneDex.Services.Community.Contracts.Tsaproxy;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

#endregion

namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
    public static partial class TsaproxyModelsAdapter
    {
        /// <summary>
        /// Returns model untouched, possibly null, when dc is null; otherwise creates a model if
        /// none is given and fills it in place, so the same instance comes back.
        /// </summary>
        public static TSAProviderModel Transform(TSAProviderModel model, TSAProviderCreateDataContract dc)
        {
            if(dc != null)
            {
                if(model == null)
                {
                    model = new TSAProviderModel();
                }
                // InternalUID is a plain property with no OriginalValue, and it is the key the
                // list overload uses to find an existing model for a contract.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.ProviderName.Value = dc.ProviderName;
                model.ProviderName.OriginalValue = model.ProviderName.Value;
                model.ProviderCountryCode.Value = dc.ProviderCountryCode;
                model.ProviderCountryCode.OriginalValue = model.ProviderCountryCode.Value;
                model.ProviderContactPerson.Value = dc.ProviderContactPerson;
                model.ProviderContactPerson.OriginalValue = model.ProviderContactPerson.Value;
                // Fields guarded by a null check are only overwritten when the contract supplies a
                // value, so a null leaves the model's current Value and OriginalValue in place.
                // Unguarded fields such as Id, ProviderName, ProviderCountryCode and
                // ProviderContactPerson are always overwritten, even with null.
                if(dc.ProviderContactPhoneNumber != null)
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
                // The two authentication flags are copied without a null check, as are
                // TimeStampMode, UseBackupProviders, ConcatenateCompanyData and ActivationState,
                // so these always reflect the contract.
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
            }
            // When a model was passed in, this is that same object, which lets the list overload
            // ignore the return value when updating.
            return model;
        }
        /// <summary>
        /// Returns list as given, possibly null, when dcs is null or empty; in that case
        /// HasMoreChildNodes is not touched and no node changes.
        /// </summary>
        public static NodeBase<TSAProviderModelValueNode> Transform(NodeBase<TSAProviderModelValueNode> list, CustomListDataContract<TSAProviderCreateDataContract> dcs)
        {
            if(dcs != null && dcs.Count > 0)
            {
                if(list == null)
                {
                    list = new NodeBase<TSAProviderModelValueNode>();
                }
                // Carries the paging flag over so the tree knows further entries exist beyond this
                // batch.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the existing nodes' models by InternalUID; ToDictionary throws if two
                // existing nodes already share a UID.
                Dictionary<System.Guid, TSAProviderModel> oldList = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                TSAProviderModel m;
                foreach(TSAProviderCreateDataContract dc in dcs.Items)
                {
                    if(!oldList.ContainsKey(dc.InternalUID))
                    {
                        m = Transform(null, dc);
                        list.AddChildNode(new TSAProviderModelValueNode(m));
                        // Registering the new model lets a UID repeated later in the same batch
                        // update this node rather than add a second one. For items A, B, A the
                        // result is two nodes, and the second A's non-null fields overwrite the
                        // first.
                        oldList.Add(dc.InternalUID, m);
                    }
                    else
                    {
                        // Updates the existing model in place, so node order is kept. Nodes whose
                        // UID is absent from dcs are left in the tree and are not removed.
                        Transform(oldList[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
    }
}
