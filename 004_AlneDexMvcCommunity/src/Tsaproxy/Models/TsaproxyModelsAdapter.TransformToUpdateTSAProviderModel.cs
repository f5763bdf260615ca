/*
 * Converts TSA provider view models into update data contracts for the service layer, copying only
 * the fields a model marks as present. The single-model TransformToUpdate fills one contract field
 * by field. The tree overload walks a node's direct children and passes each child's Value to the
 * single-model overload, collecting the results into a list contract. Both overloads return null
 * rather than an empty result when there is nothing to convert: a null model, a null node, or a
 * node without children.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Tsaproxy;

namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
    public static partial class TsaproxyModelsAdapter
    {
    /// <summary>
    /// Builds one update contract from one model. Each field except InternalUID is copied only when
    /// its wrapper is non-null and HasValue is true. Any other field keeps whatever the contract's
    /// constructor left there, so an absent field is simply not written. Returns null when model is
    /// null.
    /// </summary>
    public static TSAProviderUpdateDataContract TransformToUpdate(TSAProviderModel model)
    {
      TSAProviderUpdateDataContract outModel = null;
      if(model != null)
      {
            outModel = new TSAProviderUpdateDataContract();
            if(model != null)
            {
                   // InternalUID is copied directly, with no presence check, so it is always
                   // transferred, even when the model's value is empty.
                   outModel.InternalUID = model.InternalUID;
            }
            
        // Each block below follows the same two-part test. The null check comes first so that
        // HasValue is never read on a missing wrapper, which would throw.
        if(model.ProviderName != null && model.ProviderName.HasValue){
            outModel.ProviderName = model.ProviderName.Value;
        }
            
        if(model.ProviderCountryCode != null && model.ProviderCountryCode.HasValue){
            outModel.ProviderCountryCode = model.ProviderCountryCode.Value;
        }
            
        if(model.ProviderContactPerson != null && model.ProviderContactPerson.HasValue){
            outModel.ProviderContactPerson = model.ProviderContactPerson.Value;
        }
            
        if(model.ProviderContactPhoneNumber != null && model.ProviderContactPhoneNumber.HasValue){
            outModel.ProviderContactPhoneNumber = model.ProviderContactPhoneNumber.Value;
        }
            
        if(model.ProviderContactFaxNumber != null && model.ProviderContactFaxNumber.HasValue){
            outModel.ProviderContactFaxNumber = model.ProviderContactFaxNumber.Value;
        }
            
        if(model.ProviderContactEmail != null && model.ProviderContactEmail.HasValue){
            outModel.ProviderContactEmail = model.ProviderContactEmail.Value;
        }
            
        if(model.TimeStampMode != null && model.TimeStampMode.HasValue){
            // The wrapper's Value here holds another value with its own Value, so the second
            // access unwraps it to the type the contract field expects. The same double unwrap is
            // used for the other non-string fields below.
            outModel.TimeStampMode = model.TimeStampMode.Value.Value;
        }
            
        if(model.NumberOfTries != null && model.NumberOfTries.HasValue){
            outModel.NumberOfTries = model.NumberOfTries.Value;
        }
            
        if(model.ServerURL != null && model.ServerURL.HasValue){
            outModel.ServerURL = model.ServerURL.Value;
        }
            
        if(model.HasCertAuthentication != null && model.HasCertAuthentication.HasValue){
            outModel.HasCertAuthentication = model.HasCertAuthentication.Value.Value;
        }
            
        if(model.HasUserAuthentication != null && model.HasUserAuthentication.HasValue){
            outModel.HasUserAuthentication = model.HasUserAuthentication.Value.Value;
        }
            
        if(model.CertFilePath != null && model.CertFilePath.HasValue){
            outModel.CertFilePath = model.CertFilePath.Value;
        }
            
        if(model.CertObject != null && model.CertObject.HasValue){
            outModel.CertObject = model.CertObject.Value;
        }
            
        if(model.CertPassword != null && model.CertPassword.HasValue){
            outModel.CertPassword = model.CertPassword.Value;
        }
            
        if(model.UserName != null && model.UserName.HasValue){
            outModel.UserName = model.UserName.Value;
        }
            
        if(model.UserPassword != null && model.UserPassword.HasValue){
            outModel.UserPassword = model.UserPassword.Value;
        }
            
        if(model.InternalCertFilePath != null && model.InternalCertFilePath.HasValue){
            outModel.InternalCertFilePath = model.InternalCertFilePath.Value;
        }
            
        if(model.CertAlias != null && model.CertAlias.HasValue){
            outModel.CertAlias = model.CertAlias.Value;
        }
            
        if(model.KeyCertAlias != null && model.KeyCertAlias.HasValue){
            outModel.KeyCertAlias = model.KeyCertAlias.Value;
        }
            
        if(model.UseBackupProviders != null && model.UseBackupProviders.HasValue){
            outModel.UseBackupProviders = model.UseBackupProviders.Value.Value;
        }
            
        if(model.BackupProviderName1 != null && model.BackupProviderName1.HasValue){
            outModel.BackupProviderName1 = model.BackupProviderName1.Value;
        }
            
        if(model.BackupProviderName2 != null && model.BackupProviderName2.HasValue){
            outModel.BackupProviderName2 = model.BackupProviderName2.Value;
        }
            
        if(model.TimestampRequestPolicy != null && model.TimestampRequestPolicy.HasValue){
            outModel.TimestampRequestPolicy = model.TimestampRequestPolicy.Value;
        }
            
        if(model.ConcatenateCompanyData != null && model.ConcatenateCompanyData.HasValue){
            outModel.ConcatenateCompanyData = model.ConcatenateCompanyData.Value.Value;
        }
            
        // Id, ActivationState and VersionNumber are copied under the same rule as every other
        // field. A model that leaves VersionNumber absent therefore sends the contract's default
        // for that field.
        if(model.Id != null && model.Id.HasValue){
            outModel.Id = model.Id.Value.Value;
        }
            
        if(model.ActivationState != null && model.ActivationState.HasValue){
            outModel.ActivationState = model.ActivationState.Value.Value;
        }
            
        if(model.VersionNumber != null && model.VersionNumber.HasValue){
            outModel.VersionNumber = model.VersionNumber.Value.Value;
        }
            
    }

    return outModel;
    }
      /// <summary>
      /// Converts a tree node's direct children into a list contract, one item per child, in
      /// ChildNodes order. Grandchildren are not visited.
      /// </summary>
      public static CustomListDataContract<TSAProviderUpdateDataContract> TransformToUpdate(NodeBase<TSAProviderModelValueNode> models)
    {
      var outModel = default(CustomListDataContract<TSAProviderUpdateDataContract> );
      // A null node or a node with no children skips the whole block, so the caller receives null
      // rather than an empty list.
      if (models != null && models.HasChildNodes)
      {
            outModel = new CustomListDataContract<TSAProviderUpdateDataContract>();
            outModel.Items = new CustomList<TSAProviderUpdateDataContract>();
            // A child whose Value is null still adds an item, because the single-model overload
            // returns null for it. For example, three children where one has a null Value produce
            // a list of three items, one of them null.
            foreach(TSAProviderModelValueNode child in models.ChildNodes){
                outModel.Items.Add(TransformToUpdate(child.Value));
            }
                    }

        // This is the newly built list when the node had children, and otherwise the null assigned
        // at the start.
        return outModel;
    }
    }
}
