/*
 * Converts MVC-side TSA provider models into service data contracts, either one at a time or as a
 * list built from a tree node's children. Each model property is a wrapper, and it is copied to
 * the contract only when the wrapper exists and reports a value, so unset fields keep the
 * contract's defaults. Once the fields are copied, a shared helper fills audit data from the
 * model. The list overload calls the single-model overload for every child node.
 */
using AlneDex.Services.Community.Contracts.Tsaproxy;

using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
	public static partial class TsaproxyModelsAdapter
	{
		/// <summary>
		/// Returns null for a null model; otherwise returns a new contract whose fields come only
		/// from the model wrappers that are set. Example: a model with only ProviderName set yields
		/// a contract with that name, the InternalUID and the audit data, and every other field at
		/// its default.
		/// </summary>
		public static TSAProviderDataContract Transform(TSAProviderModel model) {
			TSAProviderDataContract contract = null;
			if(model != null) {
				contract = new TSAProviderDataContract();
				if(model != null) {
					// InternalUID is copied directly, without the wrapper check the other fields
					// go through.
					contract.InternalUID = model.InternalUID;
				}
				if(model.ProviderName != null && model.ProviderName.HasValue) {
					contract.ProviderName = model.ProviderName.Value;
				}
				if(model.ProviderCountryCode != null && model.ProviderCountryCode.HasValue) {
					contract.ProviderCountryCode = model.ProviderCountryCode.Value;
				}
				if(model.ProviderContactPerson != null && model.ProviderContactPerson.HasValue) {
					contract.ProviderContactPerson = model.ProviderContactPerson.Value;
				}
				if(model.ProviderContactPhoneNumber != null && model.ProviderContactPhoneNumber.HasValue) {
					contract.ProviderContactPhoneNumber = model.ProviderContactPhoneNumber.Value;
				}
				if(model.ProviderContactFaxNumber != null && model.ProviderContactFaxNumber.HasValue) {
					contract.ProviderContactFaxNumber = model.ProviderContactFaxNumber.Value;
				}
				if(model.ProviderContactEmail != null && model.ProviderContactEmail.HasValue) {
					contract.ProviderContactEmail = model.ProviderContactEmail.Value;
				}
				if(model.TimeStampMode != null && model.TimeStampMode.HasValue) {
					// These fields read Value twice: the wrapper's value itself holds a value,
					// which is unwrapped again before it is assigned to the contract.
					contract.TimeStampMode = model.TimeStampMode.Value.Value;
				}
				if(model.NumberOfTries != null && model.NumberOfTries.HasValue) {
					contract.NumberOfTries = model.NumberOfTries.Value;
				}
				if(model.ServerURL != null && model.ServerURL.HasValue) {
					contract.ServerURL = model.ServerURL.Value;
				}
				if(model.HasCertAuthentication != null && model.HasCertAuthentication.HasValue) {
					contract.HasCertAuthentication = model.HasCertAuthentication.Value.Value;
				}
				if(model.HasUserAuthentication != null && model.HasUserAuthentication.HasValue) {
					contract.HasUserAuthentication = model.HasUserAuthentication.Value.Value;
				}
				if(model.CertFilePath != null && model.CertFilePath.HasValue) {
					contract.CertFilePath = model.CertFilePath.Value;
				}
				if(model.CertObject != null && model.CertObject.HasValue) {
					contract.CertObject = model.CertObject.Value;
				}
				if(model.CertPassword != null && model.CertPassword.HasValue) {
					contract.CertPassword = model.CertPassword.Value;
				}
				if(model.UserName != null && model.UserName.HasValue) {
					contract.UserName = model.UserName.Value;
				}
				if(model.UserPassword != null && model.UserPassword.HasValue) {
					contract.UserPassword = model.UserPassword.Value;
				}
				if(model.InternalCertFilePath != null && model.InternalCertFilePath.HasValue) {
					contract.InternalCertFilePath = model.InternalCertFilePath.Value;
				}
				if(model.CertAlias != null && model.CertAlias.HasValue) {
					contract.CertAlias = model.CertAlias.Value;
				}
				if(model.KeyCertAlias != null && model.KeyCertAlias.HasValue) {
					contract.KeyCertAlias = model.KeyCertAlias.Value;
				}
				if(model.UseBackupProviders != null && model.UseBackupProviders.HasValue) {
					contract.UseBackupProviders = model.UseBackupProviders.Value.Value;
				}
				if(model.BackupProviderName1 != null && model.BackupProviderName1.HasValue) {
					contract.BackupProviderName1 = model.BackupProviderName1.Value;
				}
				if(model.BackupProviderName2 != null && model.BackupProviderName2.HasValue) {
					contract.BackupProviderName2 = model.BackupProviderName2.Value;
				}
				if(model.TimestampRequestPolicy != null && model.TimestampRequestPolicy.HasValue) {
					contract.TimestampRequestPolicy = model.TimestampRequestPolicy.Value;
				}
				if(model.ConcatenateCompanyData != null && model.ConcatenateCompanyData.HasValue) {
					contract.ConcatenateCompanyData = model.ConcatenateCompanyData.Value.Value;
				}
				if(model.Id != null && model.Id.HasValue) {
					contract.Id = model.Id.Value.Value;
				}
				if(model.ActivationState != null && model.ActivationState.HasValue) {
					contract.ActivationState = model.ActivationState.Value.Value;
				}


				// Runs after all field copies and only for a non-null model, so the contract
				// passed to the helper already holds every copied field.
				ModelHelper.FillAuditData(contract, model);
			}
			return contract;
		}

		/// <summary>
		/// Returns null, not an empty list, when the node is null or has no children, so callers
		/// must handle null.
		/// </summary>
		public static CustomListDataContract<TSAProviderDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<TSAProviderModelValueNode> models) {
			CustomListDataContract<TSAProviderDataContract> contracts = null;
			if(models != null && models.HasChildNodes) {
				contracts = new CustomListDataContract<TSAProviderDataContract>();
				contracts.Items = new Fenlalio.CommonLibrary.Collections.CustomList<TSAProviderDataContract>();
				foreach(TSAProviderModelValueNode node in models.ChildNodes) {
					// A child whose Value is null adds a null entry, because the single-model
					// overload returns null for it. Items keep the order of the child nodes.
					contracts.Items.Add(Transform(node.Value));
				}
			}
			return contracts;
		}
	}
}
