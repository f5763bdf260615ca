/*
 * Converts the edit-side certificate model into the update contract sent to the service, either
 * for one model or for every child node of a tree. The single-model overload copies only the
 * fields whose wrapper is present and reports a value, so unset fields stay at the contract's
 * defaults. Nested lists are handed to TransformToCUDList, and the id lists go to
 * SOAAdapter.Transform. The tree overload calls the single-model overload once per child node, in
 * child order, and gathers the results into a custom list contract. Neither overload keeps any
 * state, so calls may come in any order.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Certificatekb;
using AlneDex.Services.Community.Contracts.Certificatekb.Generated;
    
namespace AlneDex.Mvc.Community.Certificatekb.Models
{
	public static partial class CertificatekbModelsAdapter
	{ 
		/// <summary>
		/// Returns null for a null model rather than an empty contract, so callers must check the
		/// result for null before using it.
		/// </summary>
		public static RecognizedCertificateUpdateDataContract TransformToUpdate(RecognizedCertificateModel model)
		{
			RecognizedCertificateUpdateDataContract result = null;

			if (model != null)
			{
				result = new RecognizedCertificateUpdateDataContract();
				if (model != null)
					result.InternalUID = model.InternalUID;
				// Each scalar field follows the same pattern: the wrapper must be non-null and
				// report HasValue before its Value is read. For example, a model with Reference
				// set but Name unset yields a contract whose Name is left at its default.
				if(model.Reference != null && model.Reference.HasValue)
					result.Reference = model.Reference.Value;
				if(model.Name != null && model.Name.HasValue)
					result.Name = model.Name.Value;
				// For CertificateType and the other fields read through Value.Value, the wrapper's
				// Value is itself a wrapper, and its inner Value is what is stored in the
				// contract.
				if(model.CertificateType != null && model.CertificateType.HasValue)
                    result.CertificateType = model.CertificateType.Value.Value;
				if(model.OCSPLocation != null && model.OCSPLocation.HasValue)
					result.OCSPLocation = model.OCSPLocation.Value;
				if(model.CRLAddress != null && model.CRLAddress.HasValue)
					result.CRLAddress = model.CRLAddress.Value;
				if(model.ValidFrom != null && model.ValidFrom.HasValue)
					result.ValidFrom = model.ValidFrom.Value;
				if(model.ValidTo != null && model.ValidTo.HasValue)
					result.ValidTo = model.ValidTo.Value;
				if(model.RegisterUser != null && model.RegisterUser.HasValue)
                    result.RegisterUser = model.RegisterUser.Value.Value;
				if(model.RegisterCompany != null && model.RegisterCompany.HasValue)
                    result.RegisterCompany = model.RegisterCompany.Value.Value;
				if(model.AuthenticateUser != null && model.AuthenticateUser.HasValue)
                    result.AuthenticateUser = model.AuthenticateUser.Value.Value;
				if(model.SignDocuments != null && model.SignDocuments.HasValue)
                    result.SignDocuments = model.SignDocuments.Value.Value;
				if(model.SignDocumentsWithRepresentation != null && model.SignDocumentsWithRepresentation.HasValue)
                    result.SignDocumentsWithRepresentation = model.SignDocumentsWithRepresentation.Value.Value;
				if(model.DataEncryption != null && model.DataEncryption.HasValue)
                    result.DataEncryption = model.DataEncryption.Value.Value;
				if(model.SecureEmail != null && model.SecureEmail.HasValue)
                    result.SecureEmail = model.SecureEmail.Value.Value;
				if(model.ClientAuthentication != null && model.ClientAuthentication.HasValue)
                    result.ClientAuthentication = model.ClientAuthentication.Value.Value;
				if(model.ServerAuthentication != null && model.ServerAuthentication.HasValue)
                    result.ServerAuthentication = model.ServerAuthentication.Value.Value;
				if(model.CodeSigning != null && model.CodeSigning.HasValue)
                    result.CodeSigning = model.CodeSigning.Value.Value;
				if(model.CertificateSigning != null && model.CertificateSigning.HasValue)
                    result.CertificateSigning = model.CertificateSigning.Value.Value;
				if(model.OffLineCRLSigning != null && model.OffLineCRLSigning.HasValue)
                    result.OffLineCRLSigning = model.OffLineCRLSigning.Value.Value;
				if(model.CRLSigning != null && model.CRLSigning.HasValue)
                    result.CRLSigning = model.CRLSigning.Value.Value;
				if(model.DigitalSignature != null && model.DigitalSignature.HasValue)
                    result.DigitalSignature = model.DigitalSignature.Value.Value;
				if(model.KeyAgreement != null && model.KeyAgreement.HasValue)
                    result.KeyAgreement = model.KeyAgreement.Value.Value;
				if(model.NonRepudiation != null && model.NonRepudiation.HasValue)
                    result.NonRepudiation = model.NonRepudiation.Value.Value;
				if(model.DocumentSigning != null && model.DocumentSigning.HasValue)
                    result.DocumentSigning = model.DocumentSigning.Value.Value;
				if(model.KeyEncipherment != null && model.KeyEncipherment.HasValue)
                    result.KeyEncipherment = model.KeyEncipherment.Value.Value;
				if(model.RequiresPassword != null && model.RequiresPassword.HasValue)
					result.RequiresPassword = model.RequiresPassword.Value;
				if(model.AllowOther != null && model.AllowOther.HasValue)
					result.AllowOther = model.AllowOther.Value;
				if(model.ValidateEntireChain != null && model.ValidateEntireChain.HasValue)
					result.ValidateEntireChain = model.ValidateEntireChain.Value;
				if(model.OtherValidationMessage != null && model.OtherValidationMessage.HasValue)
					result.OtherValidationMessage = model.OtherValidationMessage.Value;
				if(model.LoginWithCertificateWithoutProperValidation != null && model.LoginWithCertificateWithoutProperValidation.HasValue)
					result.LoginWithCertificateWithoutProperValidation = model.LoginWithCertificateWithoutProperValidation.Value;
				// The collection fields are checked only for null, with no HasValue test, and the
				// converted list replaces whatever the contract held for that field.
				if(model.CertificateValidationRules != null)
					result.CertificateValidationRules = TransformToCUDList(model.CertificateValidationRules);
				if(model.Drivers != null)
					result.Drivers = TransformToCUDList(model.Drivers);
				if(model.CertificateIssuers != null)
					result.CertificateIssuers = TransformToCUDList(model.CertificateIssuers);
				// The market and portal id lists go through the shared SOA adapter rather than
				// this class's list helper.
				if(model.MarketsIds != null)
					result.MarketsIds = SOAAdapter.Transform(model.MarketsIds);
				if(model.PortalsIds != null)
					result.PortalsIds = SOAAdapter.Transform(model.PortalsIds);
				// Id, ActivationState and VersionNumber are copied last, with the same two-level
				// unwrapping as CertificateType.
				if(model.Id != null && model.Id.HasValue)
					result.Id = model.Id.Value.Value;
				if(model.ActivationState != null && model.ActivationState.HasValue)
                    result.ActivationState = model.ActivationState.Value.Value;
				if(model.VersionNumber != null && model.VersionNumber.HasValue)
					result.VersionNumber = model.VersionNumber.Value.Value;
			}
			return result;
		}	
		
		/// <summary>
		/// Converts every direct child of the given tree node; the root node's own value is not
		/// read here.
		/// </summary>
		public static CustomListDataContract<RecognizedCertificateUpdateDataContract>
           TransformToUpdate(NodeBase<RecognizedCertificateModelValueNode> models)
      {
	  CustomListDataContract<RecognizedCertificateUpdateDataContract> result = null;

	  // A null node and a node without children both give null, not an empty list, so callers
	  // cannot tell these two cases apart from the result.
	  if (models != null && models.HasChildNodes)
	  {
		result = new CustomListDataContract<RecognizedCertificateUpdateDataContract>();
	    result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<RecognizedCertificateUpdateDataContract>();
	    // Items keep the order of the child nodes. A child whose Value is null adds a null entry,
	    // because the single-model overload returns null for it.
	    foreach (RecognizedCertificateModelValueNode model in models.ChildNodes)
	      result.Items.Add(Models.CertificatekbModelsAdapter.TransformToUpdate(model.Value));
	  }
	  
	  return result;
	}
	}
}
