/*
 * Converts the MVC tree model for a time-stamp provider into the service contract used to create
 * one, either one model at a time or a whole tree node's children at once. The list overload calls
 * the single-model overload once per child node and collects the results in enumeration order. No
 * state is shared between calls, and neither method changes its input.
 */
using AlneDex.Services.Community.Contracts.Tsaproxy;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using System;
namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
    public static partial class TsaproxyModelsAdapter
    {
        /// <summary>
        /// Builds the create contract from one model by copying each optional field only when the
        /// model actually carries a value for it. Returns null for a null model rather than an
        /// empty contract.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Tsaproxy.TSAProviderCreateDataContract TransformToCreate(AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderModel model)
        {
            // Stays null unless a model is supplied, so callers must be ready for a null result.
            AlneDex.Services.Community.Contracts.Tsaproxy.TSAProviderCreateDataContract dataContract = null;
            if(model!=null)
            {
                // Fields that the checks below skip keep whatever value the contract's constructor
                // gives them, so an absent field and a field left at its default look the same to
                // the service.
                dataContract = new AlneDex.Services.Community.Contracts.Tsaproxy.TSAProviderCreateDataContract();
                if(model!=null)
                    dataContract.InternalUID = (System.Guid)model.InternalUID;
                // Each optional wrapper is checked for null first and then for HasValue, so a
                // missing wrapper and an empty wrapper are both skipped without throwing. For
                // example, a ProviderName wrapper with HasValue false leaves the contract's
                // ProviderName untouched.
                if(model.ProviderName!=null && model.ProviderName.HasValue)
                    dataContract.ProviderName = (System.String)model.ProviderName.Value;
                if(model.ProviderCountryCode!=null && model.ProviderCountryCode.HasValue)
                    dataContract.ProviderCountryCode = (System.String)model.ProviderCountryCode.Value;
                if(model.ProviderContactPerson!=null && model.ProviderContactPerson.HasValue)
                    dataContract.ProviderContactPerson = (System.String)model.ProviderContactPerson.Value;
                if(model.ProviderContactPhoneNumber!=null && model.ProviderContactPhoneNumber.HasValue)
                    dataContract.ProviderContactPhoneNumber = (System.String)model.ProviderContactPhoneNumber.Value;
                if(model.ProviderContactFaxNumber!=null && model.ProviderContactFaxNumber.HasValue)
                    dataContract.ProviderContactFaxNumber = (System.String)model.ProviderContactFaxNumber.Value;
                if(model.ProviderContactEmail!=null && model.ProviderContactEmail.HasValue)
                    dataContract.ProviderContactEmail = (System.String)model.ProviderContactEmail.Value;
                // Converted with an explicit cast to the service-side time-stamp mode type rather
                // than copied as is, so the model's value has to be convertible to that type.
                if(model.TimeStampMode!=null && model.TimeStampMode.HasValue)
                    dataContract.TimeStampMode = (AlneDex.Services.Community.Contracts.Tsaproxy.TimeStampModesDataContract)model.TimeStampMode.Value;
                // Assigned without a cast, unlike its neighbours, so the wrapper's Value type must
                // already be assignable to the contract's NumberOfTries.
                if(model.NumberOfTries!=null && model.NumberOfTries.HasValue)
                    dataContract.NumberOfTries = model.NumberOfTries.Value;
                if(model.ServerURL!=null && model.ServerURL.HasValue)
                    dataContract.ServerURL = (System.String)model.ServerURL.Value;
                if(model.HasCertAuthentication!=null && model.HasCertAuthentication.HasValue)
                    dataContract.HasCertAuthentication = (System.Boolean)model.HasCertAuthentication.Value;
                if(model.HasUserAuthentication!=null && model.HasUserAuthentication.HasValue)
                    dataContract.HasUserAuthentication = (System.Boolean)model.HasUserAuthentication.Value;
                if(model.CertFilePath!=null && model.CertFilePath.HasValue)
                    dataContract.CertFilePath = (System.String)model.CertFilePath.Value;
                if(model.CertObject!=null && model.CertObject.HasValue)
                    dataContract.CertObject = (System.Byte[])model.CertObject.Value;
                if(model.CertPassword!=null && model.CertPassword.HasValue)
                    dataContract.CertPassword = (System.String)model.CertPassword.Value;
                if(model.UserName!=null && model.UserName.HasValue)
                    dataContract.UserName = (System.String)model.UserName.Value;
                if(model.UserPassword!=null && model.UserPassword.HasValue)
                    dataContract.UserPassword = (System.String)model.UserPassword.Value;
                if(model.InternalCertFilePath!=null && model.InternalCertFilePath.HasValue)
                    dataContract.InternalCertFilePath = (System.String)model.InternalCertFilePath.Value;
                if(model.CertAlias!=null && model.CertAlias.HasValue)
                    dataContract.CertAlias = (System.String)model.CertAlias.Value;
                if(model.KeyCertAlias!=null && model.KeyCertAlias.HasValue)
                    dataContract.KeyCertAlias = (System.String)model.KeyCertAlias.Value;
                if(model.UseBackupProviders!=null && model.UseBackupProviders.HasValue)
                    dataContract.UseBackupProviders = (System.Boolean)model.UseBackupProviders.Value;
                if(model.BackupProviderName1!=null && model.BackupProviderName1.HasValue)
                    dataContract.BackupProviderName1 = (System.String)model.BackupProviderName1.Value;
                if(model.BackupProviderName2!=null && model.BackupProviderName2.HasValue)
                    dataContract.BackupProviderName2 = (System.String)model.BackupProviderName2.Value;
                if(model.TimestampRequestPolicy!=null && model.TimestampRequestPolicy.HasValue)
                    dataContract.TimestampRequestPolicy = (System.String)model.TimestampRequestPolicy.Value;
                if(model.ConcatenateCompanyData!=null && model.ConcatenateCompanyData.HasValue)
                    dataContract.ConcatenateCompanyData = (System.Boolean)model.ConcatenateCompanyData.Value;
                // Id is copied only when the model supplies one; otherwise the contract keeps its
                // default Id.
                if(model.Id!=null && model.Id.HasValue)
                    dataContract.Id = (System.Int64)model.Id.Value;
                // The activation state is cast to the common base-state contract type before it is
                // assigned.
                if(model.ActivationState!=null && model.ActivationState.HasValue)
                    dataContract.ActivationState = (Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract)model.ActivationState.Value;
            }
            return dataContract;
        }
        
        /// <summary>
        /// Converts the child nodes of a tree node into a list contract, one create contract per
        /// child.
        /// </summary>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.TSAProviderCreateDataContract> TransformToCreate(NodeBase<AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderModelValueNode> models)
        {
            CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.TSAProviderCreateDataContract> dataContract = null;
            // A null node and a node without children both yield null, not an empty list, so
            // callers cannot tell those two cases apart from the result.
            if (models != null && models.HasChildNodes)
            {
                dataContract = new CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.TSAProviderCreateDataContract>();
                dataContract.Items = new CustomList<AlneDex.Services.Community.Contracts.Tsaproxy.TSAProviderCreateDataContract>();
                // Only the node's direct children are visited; this loop does not descend into the
                // children's own child nodes.
                foreach (AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderModelValueNode model in models.ChildNodes)
                {
                    // The per-model overload returns null for a child whose Value is null, and
                    // that null is still added, so the list can hold null entries and its count
                    // always matches the number of children.
                    dataContract.Items.Add(TransformToCreate(model.Value));
                }
            }
            return dataContract;
        }
    }
}
